public static partial class Parser
{
  [global::System.Serializable]
  internal sealed class ClauseListSelector : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ClauseListSelector()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // The parser's GetInput is 1-based, counting the symbols of the matched rule from the left.
      // Position 3 is taken here, so the symbols at 1 and 2 are only syntax and add no value to
      // the result.
      return (object) global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>>(parseState.GetInput(3));
    }

    /// <summary>
    /// The action keeps no fields, so a single shared instance serves every reduction.
    /// </summary>
    internal static readonly Parser.ClauseListSelector ClauseListSelectorInstance = new Parser.ClauseListSelector();
  }
  [global::System.Serializable]
  internal sealed class SingletonClauseList : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingletonClauseList()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // The number list at position 3 comes from the PrependLong or SingleLong rules, so it is
      // never empty.
      global::Microsoft.FSharp.Collections.FSharpList<long> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<long>>(parseState.GetInput(3));
      // This builds a one-element clause list whose condition set is empty, paired with the number
      // list from position 3. An empty set here means the clause carries numbers but no
      // conditions.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>.Cons(new global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>(new global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>((global::System.Collections.Generic.IEnumerable<global::Components.Cond>) global::Microsoft.FSharp.Collections.FSharpList<global::Components.Cond>.Empty), i), global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>.Empty);
    }

    internal static readonly Parser.SingletonClauseList SingletonClauseListInstance = new Parser.SingletonClauseList();
  }
  [global::System.Serializable]
  internal sealed class PrependClause : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal PrependClause()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // Positions 1 and 2 are adjacent, with no separator between the clause and the rest of the
      // list.
      global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>(parseState.GetInput(1));
      global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>>(parseState.GetInput(2));
      // Unlike the set rules, this list keeps both order and duplicates. The head clause stays
      // first, so clauses appear in source order.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>.Cons(i, t);
    }

    internal static readonly Parser.PrependClause PrependClauseInstance = new Parser.PrependClause();
  }
  [global::System.Serializable]
  internal sealed class SingleClause : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleClause()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>(parseState.GetInput(1));
      // This is the base case for PrependClause. The clause from position 1 becomes the last
      // element of the list.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>>.Empty);
    }

    internal static readonly Parser.SingleClause SingleClauseInstance = new Parser.SingleClause();
  }
  [global::System.Serializable]
  internal sealed class MakeClauseTuple : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeClauseTuple()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // The condition set is at position 3 and the number list at position 6. Positions 1, 2, 4
      // and 5 are fixed syntax, and moving a token in the grammar shifts these indices.
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>>(parseState.GetInput(3));
      global::Microsoft.FSharp.Collections.FSharpList<long> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<long>>(parseState.GetInput(6));
      return (object) new global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpList<long>>(i, t);
    }

    internal static readonly Parser.MakeClauseTuple MakeClauseTupleInstance = new Parser.MakeClauseTuple();
  }
  [global::System.Serializable]
  internal sealed class PrependLong : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal PrependLong()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // The token must box a long. Any other boxed type throws InvalidCastException here.
      long i = (long) parseState.GetInput(1);
      global::Microsoft.FSharp.Collections.FSharpList<long> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<long>>(parseState.GetInput(2));
      // Cons keeps source order, so the first number written is the head of the list. Repeated
      // numbers are all kept.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<long>.Cons(i, t);
    }

    internal static readonly Parser.PrependLong PrependLongInstance = new Parser.PrependLong();
  }
  [global::System.Serializable]
  internal sealed class SingleLong : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleLong()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      long i = (long) parseState.GetInput(1);
      // This is the base case for PrependLong, and it ends the list with one number.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<long>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<long>.Empty);
    }

    internal static readonly Parser.SingleLong SingleLongInstance = new Parser.SingleLong();
  }
  [global::System.Serializable]
  internal sealed class MakeBoundsFromNames : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeBoundsFromNames()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // Position 3 carries the whole list of named bounds. Positions 1 and 2 are syntax only.
      global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>>(parseState.GetInput(3));
      // The result depends on whatever ParseHelper.names holds at the moment this rule is reduced.
      // Any rule that fills names must be reduced before this one.
      return (object) global::ParseHelper.makeBounds(global::ParseHelper.names, i);
    }

    internal static readonly Parser.MakeBoundsFromNames MakeBoundsFromNamesInstance = new Parser.MakeBoundsFromNames();
  }
  [global::System.Serializable]
  internal sealed class PrependNamedBounds : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal PrependNamedBounds()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>(parseState.GetInput(1));
      global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>>(parseState.GetInput(3));
      // The named bound is at position 1 and the tail at position 3. Position 2 is a separator,
      // unlike PrependClause, whose tail sits directly at position 2.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>.Cons(i, t);
    }

    internal static readonly Parser.PrependNamedBounds PrependNamedBoundsInstance = new Parser.PrependNamedBounds();
  }
  [global::System.Serializable]
  internal sealed class SingleNamedBound : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleNamedBound()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>(parseState.GetInput(1));
      // The single named bound becomes a one-element list and is the tail end for
      // PrependNamedBounds.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>>.Empty);
    }

    internal static readonly Parser.SingleNamedBound SingleNamedBoundInstance = new Parser.SingleNamedBound();
  }
  [global::System.Serializable]
  internal sealed class MakeNamedBound : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeNamedBound()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      string i = (string) parseState.GetInput(1);
      global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>(parseState.GetInput(3));
      // The name at position 1 must be boxed as a string. Position 2 is syntax, and the range list
      // is at position 3.
      return (object) new global::System.Tuple<string, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>(i, t);
    }

    internal static readonly Parser.MakeNamedBound MakeNamedBoundInstance = new Parser.MakeNamedBound();
  }
  [global::System.Serializable]
  internal sealed class PrependSpeciesRange : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal PrependSpeciesRange()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>(parseState.GetInput(1));
      global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>>(parseState.GetInput(2));
      // Species ranges keep their written order and any repeats, because this is a list and not a
      // set.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>.Cons(i, t);
    }

    internal static readonly Parser.PrependSpeciesRange PrependSpeciesRangeInstance = new Parser.PrependSpeciesRange();
  }
  [global::System.Serializable]
  internal sealed class SingleSpeciesRange : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleSpeciesRange()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>(parseState.GetInput(1));
      // This is the base case for PrependSpeciesRange.
      return (object) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>.Empty);
    }

    internal static readonly Parser.SingleSpeciesRange SingleSpeciesRangeInstance = new Parser.SingleSpeciesRange();
  }
  [global::System.Serializable]
  internal sealed class SelectTupleSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SelectTupleSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // The tuple set at position 3 is returned as is. The surrounding symbols carry no data.
      return (object) global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>>(parseState.GetInput(3));
    }

    internal static readonly Parser.SelectTupleSet SelectTupleSetInstance = new Parser.SelectTupleSet();
  }
  [global::System.Serializable]
  internal sealed class PassThroughTupleSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal PassThroughTupleSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // This produces the same value as SelectTupleSet, the set at position 3, passed through
      // unchanged under a different grammar rule.
      return (object) global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>>(parseState.GetInput(3));
    }

    internal static readonly Parser.PassThroughTupleSet PassThroughTupleSetInstance = new Parser.PassThroughTupleSet();
  }
  [global::System.Serializable]
  internal sealed class AddTupleToSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal AddTupleToSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>(parseState.GetInput(1));
      // The remaining tuples at position 2 were reduced first, because the rule recurses to the
      // right. The head element is added last.
      global::Microsoft.FSharp.Collections.FSharpSet<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>>(parseState.GetInput(2));
      // Adding to an F# set returns a new set and drops exact duplicates. Two identical tuples
      // written twice leave one entry, and the source order of the entries is not kept.
      return (object) t.Add(i);
    }

    internal static readonly Parser.AddTupleToSet AddTupleToSetInstance = new Parser.AddTupleToSet();
  }
  [global::System.Serializable]
  internal sealed class SingleTupleSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleTupleSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>(parseState.GetInput(1));
      // A one-element set is built through a list because FSharpSet's constructor takes an
      // IEnumerable.
      return (object) new global::Microsoft.FSharp.Collections.FSharpSet<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>((global::System.Collections.Generic.IEnumerable<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>) global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>>.Empty));
    }

    internal static readonly Parser.SingleTupleSet SingleTupleSetInstance = new Parser.SingleTupleSet();
  }
  [global::System.Serializable]
  internal sealed class MakeUnflaggedCondPair : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeUnflaggedCondPair()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>>(parseState.GetInput(3));
      // The second condition set is read from position 6, three symbols after the first. The bool
      // flag is always false for pairs built by this rule.
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>>(parseState.GetInput(6));
      // Source order is preserved: the first parsed set becomes Item1 and the second becomes
      // Item2.
      return (object) new global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>(i, t, false);
    }

    internal static readonly Parser.MakeUnflaggedCondPair MakeUnflaggedCondPairInstance = new Parser.MakeUnflaggedCondPair();
  }
  [global::System.Serializable]
  internal sealed class MakeEmptyCondPair : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeEmptyCondPair()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>>(parseState.GetInput(1));
      // A shared empty set stands in for the missing left side. Because F# sets are immutable,
      // reusing the empty value cannot leak state between pairs.
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond> t = global::Microsoft.FSharp.Collections.SetModule.Empty<global::Components.Cond>();
      // The tuple order matters. The new empty set goes first and the matched set goes second,
      // unlike MakeUnflaggedCondPair, which keeps source order. Swapping these would put the
      // parsed conditions on the wrong side of every pair built by this rule.
      return (object) new global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>, bool>(t, i, false);
    }

    internal static readonly Parser.MakeEmptyCondPair MakeEmptyCondPairInstance = new Parser.MakeEmptyCondPair();
  }
  [global::System.Serializable]
  internal sealed class AddCondToSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal AddCondToSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Components.Cond i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Components.Cond>(parseState.GetInput(1));
      // Position 2 is a separator token, so the rest of the set comes from position 3.
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>>(parseState.GetInput(3));
      // A duplicate condition collapses into the existing one, so the set size can be smaller than
      // the number of conditions written.
      return (object) t.Add(i);
    }

    internal static readonly Parser.AddCondToSet AddCondToSetInstance = new Parser.AddCondToSet();
  }
  [global::System.Serializable]
  internal sealed class SingleCondSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleCondSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Components.Cond i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Components.Cond>(parseState.GetInput(1));
      // A one-element set, the base case for AddCondToSet. The resulting set is therefore never
      // empty.
      return (object) new global::Microsoft.FSharp.Collections.FSharpSet<global::Components.Cond>((global::System.Collections.Generic.IEnumerable<global::Components.Cond>) global::Microsoft.FSharp.Collections.FSharpList<global::Components.Cond>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<global::Components.Cond>.Empty));
    }

    internal static readonly Parser.SingleCondSet SingleCondSetInstance = new Parser.SingleCondSet();
  }
  [global::System.Serializable]
  internal sealed class MakeCondFromTerms : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeCondFromTerms()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm>>(parseState.GetInput(1));
      // The comparator sits at position 2, between the two term sets, and is produced by
      // EqComparatorValue or LteComparatorValue.
      global::Components.Comparator t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Components.Comparator>(parseState.GetInput(2));
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm> s = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm>>(parseState.GetInput(3));
      // The symbol order in the rule is left terms, comparator, right terms. makeCond takes both
      // term sets first and the comparator last. Keep this argument order in step with makeCond's
      // signature.
      return (object) global::ParseHelper.makeCond(i, s, t);
    }

    internal static readonly Parser.MakeCondFromTerms MakeCondFromTermsInstance = new Parser.MakeCondFromTerms();
  }
  [global::System.Serializable]
  internal sealed class EqComparatorValue : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal EqComparatorValue()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // This ignores the parse state and always yields Eq, whatever text matched.
      return (object) global::Components.Comparator.Eq;
    }

    internal static readonly Parser.EqComparatorValue EqComparatorValueInstance = new Parser.EqComparatorValue();
  }
  [global::System.Serializable]
  internal sealed class LteComparatorValue : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal LteComparatorValue()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // This ignores the parse state and always yields LTE. Only these two comparators are
      // produced by the rules shown.
      return (object) global::Components.Comparator.LTE;
    }

    internal static readonly Parser.LteComparatorValue LteComparatorValueInstance = new Parser.LteComparatorValue();
  }
  [global::System.Serializable]
  internal sealed class AddCondTermToSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal AddCondTermToSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Components.CondTerm i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Components.CondTerm>(parseState.GetInput(1));
      // Position 2 is a separator, and the tail set is at position 3.
      global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm> t = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm>>(parseState.GetInput(3));
      // Terms are deduplicated by structural equality. Writing the same species and offset twice
      // on one side counts it once.
      return (object) t.Add(i);
    }

    internal static readonly Parser.AddCondTermToSet AddCondTermToSetInstance = new Parser.AddCondTermToSet();
  }
  [global::System.Serializable]
  internal sealed class SingleCondTermSet : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal SingleCondTermSet()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::Components.CondTerm i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Components.CondTerm>(parseState.GetInput(1));
      // This is the base case for AddCondTermToSet, so a parsed term set always holds at least one
      // term.
      return (object) new global::Microsoft.FSharp.Collections.FSharpSet<global::Components.CondTerm>((global::System.Collections.Generic.IEnumerable<global::Components.CondTerm>) global::Microsoft.FSharp.Collections.FSharpList<global::Components.CondTerm>.Cons(i, global::Microsoft.FSharp.Collections.FSharpList<global::Components.CondTerm>.Empty));
    }

    internal static readonly Parser.SingleCondTermSet SingleCondTermSetInstance = new Parser.SingleCondTermSet();
  }
  [global::System.Serializable]
  internal sealed class MakeCondTermWithOffset : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeCondTermWithOffset()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>(parseState.GetInput(1));
      // The boxed token value must be exactly a long. Unboxing a boxed int or a different numeric
      // type here throws InvalidCastException instead of converting.
      long t = (long) parseState.GetInput(3);
      // The long token is narrowed to int with a plain cast. C# casts are unchecked by default, so
      // a value outside the int range wraps rather than throwing. For example, 2147483648 becomes
      // -2147483648.
      return (object) new global::Components.CondTerm(i.Item1, i.Item2, (int) t);
    }

    internal static readonly Parser.MakeCondTermWithOffset MakeCondTermWithOffsetInstance = new Parser.MakeCondTermWithOffset();
  }
  [global::System.Serializable]
  internal sealed class MakeCondTermAtZero : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal MakeCondTermAtZero()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd> i = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Components.SpeciesScale, global::Components.StartEnd>>(parseState.GetInput(1));
      // Without an explicit number the term's integer field is fixed at 0. A term written without
      // an offset therefore compares the same as one written with offset 0.
      return (object) new global::Components.CondTerm(i.Item1, i.Item2, 0);
    }

    internal static readonly Parser.MakeCondTermAtZero MakeCondTermAtZeroInstance = new Parser.MakeCondTermAtZero();
  }
  [global::System.Serializable]
  internal sealed partial class ReachScaleFromLong : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal ReachScaleFromLong()
    {
    }
  }
}
