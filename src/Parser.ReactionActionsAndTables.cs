/*
 * Builds the values of the reaction, rate, species-count and name-list rules, and holds the LR
 * tables that the FSharp.Text.Parsing engine runs them from. Each action class reads a rule's
 * right-hand side through IParseState.GetInput, counting from 1, and casts each value to the type
 * the lexer or an earlier reduction produced. It returns a boxed result that becomes the value of
 * the rule's nonterminal. _fsyacc_reductions holds one shared instance per rule in rule order, so
 * an action's position there, its symbol count and its nonterminal must stay aligned. tables joins
 * the arrays with the token tag and data functions and the error handler, and parse runs it from
 * start state 0.
 */
using System;
using System.Numerics;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public static partial class Parser
{
    // count name  ->  reach target
    internal sealed partial class ReachScaleFromLong : FSharpFunc<IParseState, object>
    {
        /// <summary>
        /// Input 1 is the Count token's long and input 2 the Name token's string, both as
        /// _fsyacc_dataOfToken hands them over; the rule has exactly these two symbols.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            long count = (long)parseState.GetInput(1);
            string name = (string)parseState.GetInput(2);
            // The long count is widened to BigInteger and the name replaced by the index
            // LookupNameIndex returns for it, so 3 X gives a scale holding 3 and X's index.
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(count), Parser.LookupNameIndex(name));
            Components.StartEnd kind = Components.StartEnd.Reach;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        /// <summary>
        /// A single stateless instance, shared by every parse through _fsyacc_reductions.
        /// </summary>
        internal static readonly ReachScaleFromLong Instance = new ReachScaleFromLong();
    }

    // name  ->  reach target with count 1
    [Serializable]
    internal sealed class ReachScaleFromString : FSharpFunc<IParseState, object>
    {
        internal ReachScaleFromString()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            string name = (string)parseState.GetInput(1);
            // Writing a bare X yields the same tuple as writing 1 X through the two-symbol rule
            // above.
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(1), Parser.LookupNameIndex(name));
            Components.StartEnd kind = Components.StartEnd.Reach;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        internal static readonly ReachScaleFromString Instance = new ReachScaleFromString();
    }

    // count name  ->  initial species
    [Serializable]
    internal sealed class InitScaleFromLong : FSharpFunc<IParseState, object>
    {
        internal InitScaleFromLong()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            long count = (long)parseState.GetInput(1);
            string name = (string)parseState.GetInput(2);
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(count), Parser.LookupNameIndex(name));
            // The only difference from the reach actions is this tag; the count and index are
            // found the same way.
            Components.StartEnd kind = Components.StartEnd.Init;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        internal static readonly InitScaleFromLong Instance = new InitScaleFromLong();
    }

    // name  ->  initial species with count 1
    [Serializable]
    internal sealed class InitScaleFromString : FSharpFunc<IParseState, object>
    {
        internal InitScaleFromString()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            string name = (string)parseState.GetInput(1);
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(1), Parser.LookupNameIndex(name));
            Components.StartEnd kind = Components.StartEnd.Init;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        internal static readonly InitScaleFromString Instance = new InitScaleFromString();
    }

    // count  ->  initial entry without a species
    [Serializable]
    internal sealed class InitScaleNegativeOne : FSharpFunc<IParseState, object>
    {
        internal InitScaleNegativeOne()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // The rule has a single symbol, a Count, so no name is read.
            long count = (long)parseState.GetInput(1);
            // -1 fills the index slot that the named rules fill from LookupNameIndex; the count is
            // still widened to BigInteger like theirs.
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(count), -1);
            Components.StartEnd kind = Components.StartEnd.Init;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        internal static readonly InitScaleNegativeOne Instance = new InitScaleNegativeOne();
    }

    /// <summary>
    /// Passes on the reaction set built for position 3 of a three-symbol rule; inputs 1 and 2 are
    /// not read.
    /// </summary>
    [Serializable]
    internal sealed class ReactionSetValue : FSharpFunc<IParseState, object>
    {
        internal ReactionSetValue()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            return (FSharpSet<Reactions.Reaction>)parseState.GetInput(3);
        }

        internal static readonly ReactionSetValue Instance = new ReactionSetValue();
    }

    [Serializable]
    internal sealed class AddReactionToSet : FSharpFunc<IParseState, object>
    {
        internal AddReactionToSet()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // The rule has three symbols: a reaction at 1 and the set already built for the rest
            // at 3.
            Reactions.Reaction reaction = (Reactions.Reaction)parseState.GetInput(1);
            FSharpSet<Reactions.Reaction> rest = (FSharpSet<Reactions.Reaction>)parseState.GetInput(3);
            // FSharpSet.Add returns a new set and leaves rest as it was. A reaction comparing
            // equal to one already present adds nothing, and the set keeps comparison order rather
            // than the order written.
            return rest.Add(reaction);
        }

        internal static readonly AddReactionToSet Instance = new AddReactionToSet();
    }

    [Serializable]
    internal sealed class SingleReactionSet : FSharpFunc<IParseState, object>
    {
        internal SingleReactionSet()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Reactions.Reaction reaction = (Reactions.Reaction)parseState.GetInput(1);
            // One-element set built from a one-item list; it is the base case the adding rule
            // grows from.
            return new FSharpSet<Reactions.Reaction>(FSharpList<Reactions.Reaction>.Cons(reaction, FSharpList<Reactions.Reaction>.Empty));
        }

        internal static readonly SingleReactionSet Instance = new SingleReactionSet();
    }

    // reaction with rate 1/1
    [Serializable]
    internal sealed class NewReactionWithUnitRate : FSharpFunc<IParseState, object>
    {
        internal NewReactionWithUnitRate()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Inputs 1, 3 and 5 of a five-symbol rule hold the id, the reactant list and the
            // product list; the symbols at 2 and 4 carry nothing read here.
            long id = (long)parseState.GetInput(1);
            FSharpList<Tuple<long, string>> reactants = (FSharpList<Tuple<long, string>>)parseState.GetInput(3);
            FSharpList<Tuple<long, string>> products = (FSharpList<Tuple<long, string>>)parseState.GetInput(5);
            Tuple<long, long> rate;
            // The unit rate goes through fromInts like every parsed rate, so a reaction written
            // without a rate gets exactly the value RationalFromFraction gives for 1/1.
            FSharpOption<Tuple<long, long>> unitRate = Rationals.fromInts(1L, 1L);
            if (unitRate != null)
            {
                rate = unitRate.Value;
            }
            else
            {
                // Reached only when fromInts yields None, which is null for an F# option. The
                // exception then leaves the reduction and so the parse.
                throw new Parser.ZeroDenominator();
            }
            // Besides the parsed parts, newRxn also receives the shared ParseHelper.names.
            return ParseHelper.newRxn(ParseHelper.names, id, reactants, products, rate);
        }

        internal static readonly NewReactionWithUnitRate Instance = new NewReactionWithUnitRate();
    }

    [Serializable]
    internal sealed class NewReactionWithRate : FSharpFunc<IParseState, object>
    {
        internal NewReactionWithRate()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // An eight-symbol rule: the id at 1, the reactants at 3, the rate at 6 (already a
            // tuple from one of the rational rules) and the products at 8.
            long id = (long)parseState.GetInput(1);
            FSharpList<Tuple<long, string>> reactants = (FSharpList<Tuple<long, string>>)parseState.GetInput(3);
            Tuple<long, long> rate = (Tuple<long, long>)parseState.GetInput(6);
            FSharpList<Tuple<long, string>> products = (FSharpList<Tuple<long, string>>)parseState.GetInput(8);
            return ParseHelper.newRxn(ParseHelper.names, id, reactants, products, rate);
        }

        internal static readonly NewReactionWithRate Instance = new NewReactionWithRate();
    }

    [Serializable]
    internal sealed class RationalFromLong : FSharpFunc<IParseState, object>
    {
        internal RationalFromLong()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // A whole number n becomes fromInts(n, 1), so 4 is given the same value as 4/1.
            long numerator = (long)parseState.GetInput(1);
            FSharpOption<Tuple<long, long>> value = Rationals.fromInts(numerator, 1L);
            Tuple<long, long> rate;
            if (value != null)
            {
                rate = value.Value;
            }
            else
            {
                throw new Parser.ZeroDenominator();
            }
            return rate;
        }

        internal static readonly RationalFromLong Instance = new RationalFromLong();
    }

    [Serializable]
    internal sealed class RationalFromInteger : FSharpFunc<IParseState, object>
    {
        internal RationalFromInteger()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // This rule has two symbols but only the first is read, so the result equals the
            // one-symbol whole-number rule's.
            long numerator = (long)parseState.GetInput(1);
            FSharpOption<Tuple<long, long>> value = Rationals.fromInts(numerator, 1L);
            Tuple<long, long> rate;
            if (value != null)
            {
                rate = value.Value;
            }
            else
            {
                throw new Parser.ZeroDenominator();
            }
            return rate;
        }

        internal static readonly RationalFromInteger Instance = new RationalFromInteger();
    }

    [Serializable]
    internal sealed partial class RationalFromDecimal : FSharpFunc<IParseState, object>
    {
        internal RationalFromDecimal()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // The whole part sits at position 1 and the digits after the point at 3; position 2 is
            // not read.
            long whole = (long)parseState.GetInput(1);
            long fraction = (long)parseState.GetInput(3);
            // The digits after the point are counted as written, leading zeros included, so 1.05 is
            // read as 105/100.
            long scale = (long)Math.Pow(10, parseState.InputEndPosition(3).AbsoluteOffset - parseState.InputStartPosition(3).AbsoluteOffset);
            // For 2.5: the fraction token spans one character, so scale is 10 and the numerator is
            // 2*10+5 = 25, giving fromInts(25, 10).
            FSharpOption<Tuple<long, long>> value = Rationals.fromInts(whole * scale + fraction, scale);
            Tuple<long, long> rate;
            if (value != null)
            {
                rate = value.Value;
            }
            else
            {
                throw new Parser.ZeroDenominator();
            }
            return rate;
        }

        internal static readonly RationalFromDecimal Instance = new RationalFromDecimal();
    }

    // numerator / denominator
    [Serializable]
    internal sealed class RationalFromFraction : FSharpFunc<IParseState, object>
    {
        internal RationalFromFraction()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            long numerator = (long)parseState.GetInput(1);
            // Numerator and denominator are passed as written; whatever pair fromInts turns down
            // ends the parse with ZeroDenominator.
            long denominator = (long)parseState.GetInput(3);
            FSharpOption<Tuple<long, long>> value = Rationals.fromInts(numerator, denominator);
            Tuple<long, long> rate;
            if (value != null)
            {
                rate = value.Value;
            }
            else
            {
                throw new Parser.ZeroDenominator();
            }
            return rate;
        }

        internal static readonly RationalFromFraction Instance = new RationalFromFraction();
    }

    [Serializable]
    internal sealed class EmptyNameList : FSharpFunc<IParseState, object>
    {
        internal EmptyNameList()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // The rule has one symbol, whose value is ignored; it yields an empty entry list.
            return FSharpList<Tuple<long, string>>.Empty;
        }

        internal static readonly EmptyNameList Instance = new EmptyNameList();
    }

    [Serializable]
    internal sealed class SingleNameList : FSharpFunc<IParseState, object>
    {
        internal SingleNameList()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Entries arrive as (count, name) tuples from the two entry rules further down.
            Tuple<long, string> entry = (Tuple<long, string>)parseState.GetInput(1);
            return FSharpList<Tuple<long, string>>.Cons(entry, FSharpList<Tuple<long, string>>.Empty);
        }

        internal static readonly SingleNameList Instance = new SingleNameList();
    }

    [Serializable]
    internal sealed class PrependNameList : FSharpFunc<IParseState, object>
    {
        internal PrependNameList()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tuple<long, string> entry = (Tuple<long, string>)parseState.GetInput(1);
            FSharpList<Tuple<long, string>> rest = (FSharpList<Tuple<long, string>>)parseState.GetInput(3);
            // Right-recursive: the entry at 1 goes in front of the list built for position 3, so
            // entries end up in the order written. A name given twice stays as two entries.
            return FSharpList<Tuple<long, string>>.Cons(entry, rest);
        }

        internal static readonly PrependNameList Instance = new PrependNameList();
    }

    [Serializable]
    internal sealed class NameEntryWithCountOne : FSharpFunc<IParseState, object>
    {
        internal NameEntryWithCountOne()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            string name = (string)parseState.GetInput(1);
            // A bare name gets the coefficient 1, the same default the scale rules use.
            return new Tuple<long, string>(1L, name);
        }

        internal static readonly NameEntryWithCountOne Instance = new NameEntryWithCountOne();
    }

    [Serializable]
    internal sealed class NameEntryWithCount : FSharpFunc<IParseState, object>
    {
        internal NameEntryWithCount()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            long count = (long)parseState.GetInput(1);
            string name = (string)parseState.GetInput(2);
            // The name stays a string and the count a long, the shape in which newRxn takes its
            // reactant and product lists.
            return new Tuple<long, string>(count, name);
        }

        internal static readonly NameEntryWithCount Instance = new NameEntryWithCount();
    }

    [Serializable]
    internal sealed class TokenTag : FSharpFunc<token, int>
    {
        internal TokenTag()
        {
        }

        public override int Invoke(token t)
        {
            // Tables calls this to get a token's terminal number before it looks up the state's
            // action row.
            return Parser.tagOfToken(t);
        }

        internal static readonly TokenTag Instance = new TokenTag();
    }

    [Serializable]
    internal sealed class TokenData : FSharpFunc<token, object>
    {
        internal TokenData()
        {
        }

        public override object Invoke(token t)
        {
            // Supplies the object GetInput returns when the position being read holds a token
            // rather than a nonterminal.
            return Parser._fsyacc_dataOfToken(t);
        }

        internal static readonly TokenData Instance = new TokenData();
    }

    [Serializable]
    internal sealed class ParseErrorHandler : FSharpFunc<ParseErrorContext<token>, Unit>
    {
        internal ParseErrorHandler()
        {
        }

        public override Unit Invoke(ParseErrorContext<token> ctxt)
        {
            // null is the runtime form of F# unit, so this handler does nothing with the error
            // context it is given.
            return null;
        }

        internal static readonly ParseErrorHandler Instance = new ParseErrorHandler();
    }

    /// <summary>
    /// The token's case number, which the parser's tables use as its terminal number.
    /// </summary>
    public static int tagOfToken(token t)
    {
        return t.Tag;
    }

    /// <summary>
    /// The value a token carries into the reductions: the text of a Name or NamePrime, the long of
    /// a Count, null for the rest.
    /// </summary>
    public static object _fsyacc_dataOfToken(token t)
    {
        // The casts in the actions rely on these cases. A position read as string must hold a Name
        // or NamePrime token, and one read as long must hold a Count token.
        switch (t.Tag)
        {
            case token.Tags.NamePrime:
                return ((token.NamePrime)t).item;
            case token.Tags.Name:
                return ((token.Name)t).item;
            case token.Tags.Count:
                return ((token.Count)t).item;
            default:
                // Tokens with no payload give null, and unboxing a null to long throws
                // NullReferenceException.
                return null;
        }
    }

    // The LR automaton of the grammar, in the form Tables reads: per state the token actions, the
    // rule reduced without reading a token and the gotos; per rule its length and nonterminal.
    internal static readonly ushort[][] _fsyacc_actions = new ushort[][] {
        new ushort[] { 1, 2 },
        new ushort[] { },
        new ushort[] { 23, 3 },
        new ushort[] { 28, 5 },
        new ushort[] { 17, 7 },
        new ushort[] { 17, 32771, 28, 5 },
        new ushort[] { },
        new ushort[] { 0, 8 },
        new ushort[] { 23, 9 },
        new ushort[] { 28, 11 },
        new ushort[] { 17, 13 },
        new ushort[] { 17, 32775, 28, 11 },
        new ushort[] { },
        new ushort[] { 12, 15 },
        new ushort[] { 14, 123 },
        new ushort[] { 18, 16 },
        new ushort[] { 28, 18 },
        new ushort[] { 19, 120 },
        new ushort[] { 23, 19 },
        new ushort[] { 12, 21, 24, 22 },
        new ushort[] { 25, 55 },
        new ushort[] { 4, 49 },
        new ushort[] { 23, 23 },
        new ushort[] { 29, 26 },
        new ushort[] { },
        new ushort[] { 6, 47, 25, 32813 },
        new ushort[] { 23, 27 },
        new ushort[] { 13, 29, 28, 31, 29, 32 },
        new ushort[] { 15, 36 },
        new ushort[] { },
        new ushort[] { 6, 32821, 15, 32821, 16, 34, 25, 32821 },
        new ushort[] { },
        new ushort[] { 28, 33 },
        new ushort[] { },
        new ushort[] { 13, 29, 28, 31, 29, 32 },
        new ushort[] { },
        new ushort[] { 13, 29, 18, 38, 28, 31, 29, 32 },
        new ushort[] { },
        new ushort[] { 29, 40 },
        new ushort[] { 19, 45 },
        new ushort[] { 19, 32816, 20, 41, 21, 42 },
        new ushort[] { 19, 32817, 29, 44 },
        new ushort[] { 29, 43 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 13, 29, 28, 31, 29, 32 },
        new ushort[] { },
        new ushort[] { 29, 26 },
        new ushort[] { },
        new ushort[] { 28, 50 },
        new ushort[] { 6, 51 },
        new ushort[] { 28, 52 },
        new ushort[] { 5, 53 },
        new ushort[] { 25, 55 },
        new ushort[] { },
        new ushort[] { 23, 56 },
        new ushort[] { 7, 59, 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { 2, 32794, 7, 59, 19, 32794, 26, 32794, 27, 66, 28, 67, 29, 65 },
        new ushort[] { 4, 81 },
        new ushort[] { 17, 80 },
        new ushort[] { 5, 32798, 8, 78, 17, 32798 },
        new ushort[] { 10, 76, 22, 75 },
        new ushort[] { 5, 32803, 8, 32803, 10, 32803, 16, 72, 17, 32803, 22, 32803 },
        new ushort[] { 5, 32805, 8, 32805, 10, 32805, 11, 70, 16, 32805, 17, 32805, 22, 32805 },
        new ushort[] { 5, 32810, 6, 32810, 8, 32810, 10, 32810, 11, 32810, 16, 32810, 17, 32810, 19, 32810, 22, 32810, 27, 68, 28, 69, 29, 32810 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 29, 71 },
        new ushort[] { },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { 5, 83 },
        new ushort[] { 9, 84 },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { 17, 86 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 26, 90 },
        new ushort[] { 2, 94 },
        new ushort[] { 23, 91 },
        new ushort[] { 7, 59, 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { 3, 109 },
        new ushort[] { 23, 95 },
        new ushort[] { 7, 100, 29, 98 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 3, 32784, 7, 32784, 29, 98 },
        new ushort[] { 3, 32781, 7, 100 },
        new ushort[] { 4, 101 },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { 5, 103 },
        new ushort[] { 9, 104 },
        new ushort[] { 29, 98 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 23, 110 },
        new ushort[] { 28, 113 },
        new ushort[] { },
        new ushort[] { 6, 118, 19, 32787 },
        new ushort[] { 10, 114 },
        new ushort[] { 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { 6, 32790, 19, 32790, 27, 66, 28, 67, 29, 65 },
        new ushort[] { },
        new ushort[] { 28, 113 },
        new ushort[] { },
        new ushort[] { 17, 121 },
        new ushort[] { 12, 15, 14, 32773 },
        new ushort[] { },
        new ushort[] { }
    };
    /// <summary>
    /// Has one entry per state, like _fsyacc_actions and _fsyacc_gotos, so adding or removing a
    /// state means changing all three together.
    /// </summary>
    internal static readonly ushort[] _fsyacc_immediateActions = new ushort[] { 65535, 0, 65535, 65535, 65535, 65535, 2, 65535, 65535, 65535, 65535, 65535, 6, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 43, 65535, 65535, 65535, 65535, 52, 65535, 55, 65535, 56, 65535, 54, 65535, 46, 65535, 65535, 65535, 65535, 65535, 51, 50, 65535, 47, 65535, 44, 65535, 65535, 65535, 65535, 65535, 9, 65535, 65535, 23, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 39, 41, 38, 40, 65535, 36, 65535, 34, 65535, 32, 33, 31, 65535, 29, 28, 65535, 65535, 65535, 65535, 65535, 27, 25, 65535, 65535, 65535, 65535, 24, 65535, 65535, 65535, 10, 11, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 14, 15, 12, 8, 65535, 65535, 17, 65535, 65535, 65535, 20, 65535, 21, 65535, 18, 65535, 65535, 4, 1 };
    /// <summary>
    /// After a reduction the engine pops the rule's symbols. It then looks up the rule's
    /// nonterminal, from _fsyacc_productionToNonTerminalTable, in the goto row of the state now on
    /// top to pick the next state.
    /// </summary>
    internal static readonly ushort[][] _fsyacc_gotos = new ushort[][] {
        new ushort[] { 1, 1 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 2, 4 },
        new ushort[] { },
        new ushort[] { 2, 6 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 4, 10 },
        new ushort[] { },
        new ushort[] { 4, 12 },
        new ushort[] { },
        new ushort[] { 3, 14 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 5, 17 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 24, 20 },
        new ushort[] { 14, 88 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 25, 24, 26, 25 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 28, 28, 29, 30 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 28, 35, 29, 30 },
        new ushort[] { },
        new ushort[] { 28, 37, 29, 30 },
        new ushort[] { },
        new ushort[] { 27, 39 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 28, 46, 29, 30 },
        new ushort[] { },
        new ushort[] { 25, 48, 26, 25 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 14, 54 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 16, 57, 17, 58, 18, 60, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { 16, 87, 17, 58, 18, 60, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 20, 74 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 21, 73, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { 21, 77, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 18, 79, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 18, 82, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 18, 85, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 15, 89 },
        new ushort[] { 6, 93 },
        new ushort[] { },
        new ushort[] { 16, 92, 17, 58, 18, 60, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { 10, 108 },
        new ushort[] { },
        new ushort[] { 7, 96, 8, 99, 9, 97 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 9, 106 },
        new ushort[] { 7, 107, 8, 99 },
        new ushort[] { },
        new ushort[] { 18, 102, 19, 61, 21, 62, 22, 63, 23, 64 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 9, 105 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 11, 111, 12, 112 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 13, 115, 23, 116 },
        new ushort[] { },
        new ushort[] { 13, 117, 23, 116 },
        new ushort[] { },
        new ushort[] { 11, 119, 12, 112 },
        new ushort[] { },
        new ushort[] { },
        new ushort[] { 3, 122 },
        new ushort[] { },
        new ushort[] { }
    };
    /// <summary>
    /// How many stack entries each rule pops, which must cover the positions its action reads.
    /// Entry 47 is 8 for NewReactionWithRate, whose highest read is GetInput(8), and entry 52 is 1
    /// for EmptyNameList although it reads none.
    /// </summary>
    internal static readonly ushort[] _fsyacc_reductionSymbolCounts = new ushort[] { 1, 10, 2, 1, 6, 5, 2, 1, 7, 9, 3, 3, 2, 1, 6, 2, 1, 3, 3, 1, 3, 2, 1, 3, 3, 2, 1, 7, 2, 3, 1, 3, 1, 1, 3, 1, 3, 1, 2, 1, 2, 1, 1, 3, 3, 1, 5, 8, 1, 2, 3, 3, 1, 1, 3, 1, 2 };
    /// <summary>
    /// The nonterminal each rule reduces to, used for the goto lookup. Entries 38 to 42 are all 23,
    /// so the five scale actions must return the same tuple type; likewise 48 to 51 share the
    /// rational rules' nonterminal.
    /// </summary>
    internal static readonly ushort[] _fsyacc_productionToNonTerminalTable = new ushort[] { 0, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 9, 9, 10, 11, 11, 12, 13, 13, 14, 15, 16, 16, 17, 17, 18, 18, 19, 20, 20, 21, 21, 22, 22, 23, 23, 23, 23, 23, 24, 25, 25, 26, 26, 27, 27, 27, 27, 28, 28, 28, 29, 29 };
    // Rule i is reduced by the i-th action.
    internal static readonly FSharpFunc<IParseState, object>[] _fsyacc_reductions = new FSharpFunc<IParseState, object>[] {
        AcceptParse.Instance,
        SpeciesComponentPair.Instance,
        AddNameAction.Instance,
        AddNameOnly.Instance,
        PrependComponent.Instance,
        SingleComponentList.Instance,
        PrependString.Instance,
        SingleStringList.Instance,
        BuildComponent.Instance,
        BuildComposition.Instance,
        ClauseListSelector.Instance,
        SingletonClauseList.Instance,
        PrependClause.Instance,
        SingleClause.Instance,
        MakeClauseTuple.Instance,
        PrependLong.Instance,
        SingleLong.Instance,
        MakeBoundsFromNames.Instance,
        PrependNamedBounds.Instance,
        SingleNamedBound.Instance,
        MakeNamedBound.Instance,
        PrependSpeciesRange.Instance,
        SingleSpeciesRange.Instance,
        SelectTupleSet.Instance,
        PassThroughTupleSet.Instance,
        AddTupleToSet.Instance,
        SingleTupleSet.Instance,
        MakeUnflaggedCondPair.Instance,
        MakeEmptyCondPair.Instance,
        AddCondToSet.Instance,
        SingleCondSet.Instance,
        MakeCondFromTerms.Instance,
        EqComparatorValue.Instance,
        LteComparatorValue.Instance,
        AddCondTermToSet.Instance,
        SingleCondTermSet.Instance,
        MakeCondTermWithOffset.Instance,
        MakeCondTermAtZero.Instance,
        ReachScaleFromLong.Instance,
        ReachScaleFromString.Instance,
        InitScaleFromLong.Instance,
        InitScaleFromString.Instance,
        InitScaleNegativeOne.Instance,
        ReactionSetValue.Instance,
        AddReactionToSet.Instance,
        SingleReactionSet.Instance,
        NewReactionWithUnitRate.Instance,
        NewReactionWithRate.Instance,
        RationalFromLong.Instance,
        RationalFromInteger.Instance,
        RationalFromDecimal.Instance,
        RationalFromFraction.Instance,
        EmptyNameList.Instance,
        SingleNameList.Instance,
        PrependNameList.Instance,
        NameEntryWithCountOne.Instance,
        NameEntryWithCount.Instance
    };
    /// <summary>
    /// Declared after the arrays it receives: static fields in this file are initialized in textual
    /// order, so moving this line above them would hand nulls to Tables. It is built once and
    /// shared by every call to engine.
    /// </summary>
    internal static readonly Tables<token> tables = new Tables<token>(_fsyacc_actions, _fsyacc_immediateActions, _fsyacc_gotos, _fsyacc_reductionSymbolCounts, _fsyacc_productionToNonTerminalTable, _fsyacc_reductions, TokenTag.Instance, TokenData.Instance, ParseErrorHandler.Instance);

    /// <summary>
    /// startState chooses where the automaton begins, and the returned object is the value of the
    /// accepted start rule, still boxed.
    /// </summary>
    public static object engine(FSharpFunc<FSharp.Text.Lexing.LexBuffer<char>, token> lexer, FSharp.Text.Lexing.LexBuffer<char> lexbuf, int startState)
    {
        return tables.Interpret(lexer, lexbuf, startState);
    }

    /// <summary>
    /// Parses a whole spec: the input marks and the components in the order written.
    /// </summary>
    public static Tuple<FSharpList<int>, FSharpList<Components.Component>> parse(FSharpFunc<FSharp.Text.Lexing.LexBuffer<char>, token> lexer, FSharp.Text.Lexing.LexBuffer<char> lexbuf)
    {
        // The cast holds only if the action for the accepted rule returns exactly this tuple type;
        // otherwise it throws InvalidCastException.
        return (Tuple<FSharpList<int>, FSharpList<Components.Component>>)engine(lexer, lexbuf, 0);
    }
}
