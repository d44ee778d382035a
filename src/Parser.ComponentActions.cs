/*
 * Builds the semantic values for grammar reductions in an FSharp.Text.Parsing parser. Each action
 * class is a stateless singleton FSharpFunc whose Invoke reads the values of the reduced rule's
 * symbols through IParseState.GetInput, unboxes them to fixed types, and returns the value for the
 * rule. String and component lists are built by consing onto an already reduced tail, while
 * components and compositions come from ParseHelper. The final pair of input marks and components
 * leaves the parser when AcceptParse throws Accept. The nested nonTerminalId orders, hashes and
 * compares its cases by integer tag alone, and each unbox throws if a symbol's value has another
 * type, so every index and type must match its grammar rule.
 */
#pragma warning disable 162
#nullable enable
using System;
using System.Collections;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions;

public static partial class Parser
{
    public sealed partial class nonTerminalId : IEquatable<Parser.nonTerminalId>, IStructuralEquatable, IComparable<Parser.nonTerminalId>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Each IsNONTERM property compares Tag with a fixed number, so these numbers must stay
        /// equal to the tags the matching cases were created with.
        /// </summary>
        public bool IsNONTERM_goals => Tag == 15;

        /// <summary>
        /// The static property hands back the same stored instance on every call rather than
        /// building a new one.
        /// </summary>
        public static Parser.nonTerminalId NONTERM_goalSet => _unique_NONTERM_goalSet;
        public bool IsNONTERM_goalSet => Tag == 16;

        public static Parser.nonTerminalId NONTERM_goal => _unique_NONTERM_goal;
        public bool IsNONTERM_goal => Tag == 17;

        public static Parser.nonTerminalId NONTERM_condSet => _unique_NONTERM_condSet;
        public bool IsNONTERM_condSet => Tag == 18;

        public static Parser.nonTerminalId NONTERM_cond => _unique_NONTERM_cond;
        public bool IsNONTERM_cond => Tag == 19;

        public static Parser.nonTerminalId NONTERM_comparator => _unique_NONTERM_comparator;
        public bool IsNONTERM_comparator => Tag == 20;

        public static Parser.nonTerminalId NONTERM_termSet => _unique_NONTERM_termSet;
        public bool IsNONTERM_termSet => Tag == 21;

        public static Parser.nonTerminalId NONTERM_term => _unique_NONTERM_term;
        public bool IsNONTERM_term => Tag == 22;

        public static Parser.nonTerminalId NONTERM_speciesScale => _unique_NONTERM_speciesScale;
        public bool IsNONTERM_speciesScale => Tag == 23;

        public static Parser.nonTerminalId NONTERM_reactions => _unique_NONTERM_reactions;
        public bool IsNONTERM_reactions => Tag == 24;

        public static Parser.nonTerminalId NONTERM_reactionSet => _unique_NONTERM_reactionSet;
        public bool IsNONTERM_reactionSet => Tag == 25;

        public static Parser.nonTerminalId NONTERM_reaction => _unique_NONTERM_reaction;
        public bool IsNONTERM_reaction => Tag == 26;

        public static Parser.nonTerminalId NONTERM_rate => _unique_NONTERM_rate;
        public bool IsNONTERM_rate => Tag == 27;

        public static Parser.nonTerminalId NONTERM_speciesList => _unique_NONTERM_speciesList;
        public bool IsNONTERM_speciesList => Tag == 28;

        public static Parser.nonTerminalId NONTERM_countSpecies => _unique_NONTERM_countSpecies;
        public bool IsNONTERM_countSpecies => Tag == 29;

        /// <summary>
        /// _tag is the only field read by the ordering, hashing and equality members below.
        /// </summary>
        public int Tag => _tag;

        internal object __DebugDisplay()
        {
            // The debugger view uses F# structured %A printing with extra flags and a precision,
            // while ToString uses plain %+A.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Parser.nonTerminalId, string>>(
                new PrintfFormat<FSharpFunc<Parser.nonTerminalId, string>, Unit, string, string, Parser.nonTerminalId>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Parser.nonTerminalId, string>>(
                new PrintfFormat<FSharpFunc<Parser.nonTerminalId, string>, Unit, string, string, Parser.nonTerminalId>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Ordering is the tag difference, so a case with tag 17 against one with tag 15 gives 2. A
        /// null argument sorts first, returning 1.
        /// </summary>
        public int CompareTo(Parser.nonTerminalId? obj)
        {
            if (obj is null)
            {
                return 1;
            }
            return _tag == obj._tag ? 0 : _tag - obj._tag;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-null object of another type, while null
        /// reaches the null branch and gives 1.
        /// </summary>
        public int CompareTo(object? obj)
        {
            return CompareTo((Parser.nonTerminalId?)obj);
        }

        public int CompareTo(object? obj, IComparer comp)
        {
            // The comparer argument is ignored, so the result always matches the one-argument
            // CompareTo.
            var other = (Parser.nonTerminalId?)obj;
            if (other is null)
            {
                return 1;
            }
            return _tag == other._tag ? 0 : _tag - other._tag;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // The hash is the tag itself, so equal cases hash alike, matching Equals. The comparer
            // is not consulted.
            return _tag;
        }

        public sealed override int GetHashCode()
        {
            // The result is the tag whichever comparer is passed.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object? obj, IEqualityComparer comp)
        {
            // Unlike the comparison cast, as turns a wrong-typed object into null, so Equals
            // returns false instead of throwing.
            var other = obj as Parser.nonTerminalId;
            if (other is null)
            {
                return false;
            }
            return _tag == other._tag;
        }

        public bool Equals(Parser.nonTerminalId? obj)
        {
            if (obj is null)
            {
                return false;
            }
            return _tag == obj._tag;
        }

        public sealed override bool Equals(object? obj)
        {
            // Null or an object of another type gives false. Otherwise the typed Equals compares
            // tags.
            var other = obj as Parser.nonTerminalId;
            if (other is null)
            {
                return false;
            }
            return Equals(other);
        }
    }

    /// <summary>
    /// Symbol 1's value, the marks-and-components tuple, is thrown inside Accept, so Invoke never
    /// returns normally and the parsing engine takes that value as the parse result.
    /// </summary>
    [Serializable]
    internal sealed class AcceptParse : FSharpFunc<IParseState, object>
    {
        internal AcceptParse()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var result = UnboxGeneric<Tuple<FSharpList<int>, FSharpList<Components.Component>>>(parseState.GetInput(1));
            throw new Accept(result);
        }

        /// <summary>
        /// One shared instance is enough because Invoke keeps no state between calls.
        /// </summary>
        internal static readonly AcceptParse Instance = new AcceptParse();
    }

    [Serializable]
    internal sealed class SpeciesComponentPair : FSharpFunc<IParseState, object>
    {
        internal SpeciesComponentPair()
        {
        }

        /// <summary>
        /// GetInput is 1-based and counts every symbol of the rule, including punctuation tokens,
        /// so indexes 7 and 9 follow the grammar's symbol layout; adding or removing a symbol in
        /// the rule shifts them all.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var inputs = UnboxGeneric<FSharpList<string>>(parseState.GetInput(7));
            var components = UnboxGeneric<FSharpList<Components.Component>>(parseState.GetInput(9));
            // Input names arrive as strings and are turned into the integer marks stored in the
            // first half of the result, so the result holds no input names.
            var marks = ParseHelper.inputToList(inputs);
            // This tuple type must be exactly what AcceptParse unboxes, integer marks first and
            // components second, or acceptance fails with a cast exception.
            return new Tuple<FSharpList<int>, FSharpList<Components.Component>>(marks, components);
        }

        internal static readonly SpeciesComponentPair Instance = new SpeciesComponentPair();
    }

    [Serializable]
    internal sealed class AddNameAction : FSharpFunc<IParseState, object>
    {
        internal AddNameAction()
        {
        }

        /// <summary>
        /// Registers symbol 1's name through addName as a side effect and yields null as the rule's
        /// value, so any rule that reads this symbol gets null.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var name = (string)parseState.GetInput(1);
            addName(name);
            return null!;
        }

        internal static readonly AddNameAction Instance = new AddNameAction();
    }

    [Serializable]
    internal sealed class AddNameOnly : FSharpFunc<IParseState, object>
    {
        internal AddNameOnly()
        {
        }

        /// <summary>
        /// Follows the same steps as AddNameAction: it registers symbol 1's name and yields null.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var name = (string)parseState.GetInput(1);
            addName(name);
            return null!;
        }

        internal static readonly AddNameOnly Instance = new AddNameOnly();
    }

    [Serializable]
    internal sealed class PrependComponent : FSharpFunc<IParseState, object>
    {
        internal PrependComponent()
        {
        }

        /// <summary>
        /// The component comes from symbol 3 and the already built tail from symbol 6. For
        /// component A and tail [B; C] the result is [A; B; C], so written order is kept.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var component = UnboxGeneric<Components.Component>(parseState.GetInput(3));
            var rest = UnboxGeneric<FSharpList<Components.Component>>(parseState.GetInput(6));
            return FSharpList<Components.Component>.Cons(component, rest);
        }

        internal static readonly PrependComponent Instance = new PrependComponent();
    }

    [Serializable]
    internal sealed class SingleComponentList : FSharpFunc<IParseState, object>
    {
        internal SingleComponentList()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Base case reads symbol 3, the same position PrependComponent uses, so both
            // alternatives produce the same list type.
            var component = UnboxGeneric<Components.Component>(parseState.GetInput(3));
            return FSharpList<Components.Component>.Cons(component, FSharpList<Components.Component>.Empty);
        }

        internal static readonly SingleComponentList Instance = new SingleComponentList();
    }

    [Serializable]
    internal sealed class PrependString : FSharpFunc<IParseState, object>
    {
        internal PrependString()
        {
        }

        /// <summary>
        /// Right-recursive input list: symbol 1 is the name and symbol 2 is the rest, so names stay
        /// in written order and duplicates are kept.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var name = (string)parseState.GetInput(1);
            var rest = UnboxGeneric<FSharpList<string>>(parseState.GetInput(2));
            return FSharpList<string>.Cons(name, rest);
        }

        internal static readonly PrependString Instance = new PrependString();
    }

    [Serializable]
    internal sealed class SingleStringList : FSharpFunc<IParseState, object>
    {
        internal SingleStringList()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var name = (string)parseState.GetInput(1);
            // For inputs written x y z, the last reduction gives ["z"], then PrependString gives
            // ["y"; "z"] and finally ["x"; "y"; "z"].
            return FSharpList<string>.Cons(name, FSharpList<string>.Empty);
        }

        internal static readonly SingleStringList Instance = new SingleStringList();
    }

    [Serializable]
    internal sealed class BuildComponent : FSharpFunc<IParseState, object>
    {
        internal BuildComponent()
        {
        }

        /// <summary>
        /// Symbol 2 is skipped because it carries no value; symbols 3 to 7 must hold reactions,
        /// invariants, goals, terminal cases and bounds in that order, since makeComponent takes
        /// them positionally.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var name = (string)parseState.GetInput(1);
            // Reactions, invariants and goals arrive as F# sets, so duplicates are already merged
            // and the elements are in set order when makeComponent receives them.
            var reactions = UnboxGeneric<FSharpSet<Reactions.Reaction>>(parseState.GetInput(3));
            var invariants = UnboxGeneric<FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>>(parseState.GetInput(4));
            var goals = UnboxGeneric<FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>>(parseState.GetInput(5));
            // Terminal cases are kept as lists rather than sets, so their order and any repeats
            // reach makeComponent unchanged.
            var terminal = UnboxGeneric<FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>>(parseState.GetInput(6));
            var bounds = UnboxGeneric<FSharpList<FSharpSet<Components.SpeciesScale>>>(parseState.GetInput(7));
            return ParseHelper.makeComponent(name, reactions, invariants, goals, terminal, bounds);
        }

        internal static readonly BuildComponent Instance = new BuildComponent();
    }

    [Serializable]
    internal sealed class BuildComposition : FSharpFunc<IParseState, object>
    {
        internal BuildComposition()
        {
        }

        /// <summary>
        /// Only symbols 1, 5, 7 and 9 are read. The two composed parts reach makeComposition as
        /// plain name strings, not as parsed components, and the invariants use the same triple-set
        /// type as in BuildComponent.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var name = (string)parseState.GetInput(1);
            var first = (string)parseState.GetInput(5);
            var second = (string)parseState.GetInput(7);
            var invariants = UnboxGeneric<FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>>(parseState.GetInput(9));
            return ParseHelper.makeComposition(name, first, second, invariants);
        }

        internal static readonly BuildComposition Instance = new BuildComposition();
    }
}
