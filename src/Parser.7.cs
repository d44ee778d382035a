using System;
using System.Collections.Generic;
using System.Numerics;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public static partial class Parser
{
    // count name  ->  reach target
    internal sealed partial class PlaceholderParseAction : FSharpFunc<IParseState, object>
    {
        public override object Invoke(IParseState parseState)
        {
            // Input indices follow the symbol positions of the grammar rule, counting from 1, so
            // the count is at 1 and the name at 2. Changing the rule shifts these indices.
            long count = (long)parseState.GetInput(1);
            string name = (string)parseState.GetInput(2);
            // The count is widened from long to BigInteger so later scaling cannot overflow. The
            // name becomes an index through LookupNameIndex.
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(count), Parser.LookupNameIndex(name));
            Components.StartEnd kind = Components.StartEnd.Reach;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        /// <summary>
        /// The action keeps no state, so one shared instance serves every reduction.
        /// </summary>
        internal static readonly PlaceholderParseAction Instance = new PlaceholderParseAction();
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
            // A bare name is read as one copy of that species, as in "1 name".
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
            long count = (long)parseState.GetInput(1);
            // There is no species here, so -1 stands where a name index would go. Code that reads
            // these entries must not use it as an index.
            Components.SpeciesScale scale = new Components.SpeciesScale(new BigInteger(count), -1);
            Components.StartEnd kind = Components.StartEnd.Init;
            return new Tuple<Components.SpeciesScale, Components.StartEnd>(scale, kind);
        }

        internal static readonly InitScaleNegativeOne Instance = new InitScaleNegativeOne();
    }

    [Serializable]
    internal sealed class ReactionSetValue : FSharpFunc<IParseState, object>
    {
        internal ReactionSetValue()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Only symbol 3 is passed on. Symbols 1 and 2 are grammar tokens that carry no value.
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
            // The reaction is at 1 and the remaining set at 3, so symbol 2 is a separator.
            Reactions.Reaction reaction = (Reactions.Reaction)parseState.GetInput(1);
            FSharpSet<Reactions.Reaction> rest = (FSharpSet<Reactions.Reaction>)parseState.GetInput(3);
            // Adding to an F# set returns a new set and leaves the old one unchanged. A reaction
            // equal to one already present is kept only once.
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
            // A one-element list becomes a set, which is the base case that AddReactionToSet
            // grows.
            return new FSharpSet<Reactions.Reaction>((IEnumerable<Reactions.Reaction>)FSharpList<Reactions.Reaction>.Cons(reaction, FSharpList<Reactions.Reaction>.Empty));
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
            // This is the id at 1, reactants at 3 and products at 5. Symbols 2 and 4 are tokens
            // that carry no value.
            long id = (long)parseState.GetInput(1);
            FSharpList<Tuple<long, string>> reactants = (FSharpList<Tuple<long, string>>)parseState.GetInput(3);
            FSharpList<Tuple<long, string>> products = (FSharpList<Tuple<long, string>>)parseState.GetInput(5);
            Tuple<long, long> rate;
            // With no rate given, a reaction gets 1/1. It goes through fromInts like every other
            // rate, so a None result is handled the same way.
            FSharpOption<Tuple<long, long>> unitRate = Rationals.fromInts(1L, 1L);
            if (unitRate != null)
            {
                rate = unitRate.Value;
            }
            else
            {
                // A None from fromInts is turned into ZeroDenominator rather than passed on as an
                // empty rate.
                throw new Parser.ZeroDenominator();
            }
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
            long id = (long)parseState.GetInput(1);
            FSharpList<Tuple<long, string>> reactants = (FSharpList<Tuple<long, string>>)parseState.GetInput(3);
            // The rate sits at 6 and the products at 8, because the rate notation adds tokens
            // between the reactants and the products. Keep these indices in step with the rule.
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
            long numerator = (long)parseState.GetInput(1);
            // A whole number n is stored as n/1. For example, 3 gives fromInts(3, 1).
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
            // This does the same work as RationalFromLong for a separate grammar rule, so both
            // must keep the same behaviour.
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
    internal sealed partial class ParseActionPlaceholder : FSharpFunc<IParseState, object>
    {
        internal ParseActionPlaceholder()
        {
        }

        internal static readonly ParseActionPlaceholder Instance = new ParseActionPlaceholder();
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
            long denominator = (long)parseState.GetInput(3);
            // fromInts returns None for a zero denominator. For example, 2/0 throws
            // ZeroDenominator, while 2/4 gives whatever pair fromInts returns for it.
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
            // A side of a reaction may list no species at all, and this yields an empty list.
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
            Tuple<long, string> entry = (Tuple<long, string>)parseState.GetInput(1);
            // A single entry ends the list. Longer lists are built by PrependNameList.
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
            // Each entry is prepended to the list already parsed to its right, so the list keeps
            // source order. Unlike the reaction set, it keeps duplicates.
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
            // A species written without a count gets a count of 1.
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
            // The count stays a long here. Only start and reach entries are widened to BigInteger.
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
            // This adapts tagOfToken to an F# function value so the parser tables can call it.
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
            // The token's carried value is handed to the parser as an object. The reduction
            // actions later cast it back by position.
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
            string message = ctxt.Message;
            // F# unit is represented as null, so returning null counts as a normal return of unit.
            return null;
        }

        internal static readonly ParseErrorHandler Instance = new ParseErrorHandler();
    }
}
