/*
 * Builds the semantic values for a condition grammar in a table-driven parser from
 * FSharp.Text.Parsing. Each nested class is a stateless FSharpFunc that the parser invokes when it
 * reduces one production. Invoke reads the values of that production's symbols through
 * IParseState.GetInput, which counts positions from 1, and returns a new value boxed as object.
 * Small values build into larger ones: CondTerm values are gathered into CondTerm sets, two such
 * sets and a Comparator make a Cond, and Cond sets become (if, then, flag) triples or (conditions,
 * id list) clauses. Lists grow by consing the item from an earlier position onto the rest from a
 * later one, so they keep source order, while sets drop duplicates and keep their own ordering;
 * named species ranges go to ParseHelper.makeBounds together with the shared ParseHelper.names.
 */
using System;
using System.Diagnostics;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions;

public static partial class Parser
{
  /// <summary>
  /// Passes through, unchanged, the clause list built at position 3 of the production; no other
  /// position is read. If the value there is of another type, the cast in UnboxGeneric fails.
  /// </summary>
  [Serializable]
  internal sealed class ClauseListSelector : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal ClauseListSelector()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      return UnboxGeneric<FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>>(parseState.GetInput(3));
    }

    /// <summary>
    /// One shared instance is enough, because these action classes hold no fields and keep nothing
    /// between reductions.
    /// </summary>
    internal static readonly ClauseListSelector Instance = new ClauseListSelector();
  }
  /// <summary>
  /// Produces a one-element clause list whose only clause pairs an empty Cond set with the id list
  /// from position 3. Example: ids [4; 7] at position 3 give [(empty set, [4; 7])], which has the
  /// same shape as a clause whose condition set is empty.
  /// </summary>
  [Serializable]
  internal sealed class SingletonClauseList : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingletonClauseList()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      FSharpList<long> ids = UnboxGeneric<FSharpList<long>>(parseState.GetInput(3));
      return FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>.Cons(new Tuple<FSharpSet<Components.Cond>, FSharpList<long>>(new FSharpSet<Components.Cond>(FSharpList<Components.Cond>.Empty), ids), FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>.Empty);
    }

    internal static readonly SingletonClauseList Instance = new SingletonClauseList();
  }
  /// <summary>
  /// Conses the clause at position 1 onto the clause list at position 2, so the list stays in
  /// source order. Clauses A, B and C reduce first to [C] through SingleClause, then to [B; C],
  /// then to [A; B; C].
  /// </summary>
  [Serializable]
  internal sealed class PrependClause : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal PrependClause()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<FSharpSet<Components.Cond>, FSharpList<long>> clause = UnboxGeneric<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>(parseState.GetInput(1));
      FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>> rest = UnboxGeneric<FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>>(parseState.GetInput(2));
      return FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>.Cons(clause, rest);
    }

    internal static readonly PrependClause Instance = new PrependClause();
  }
  /// <summary>
  /// Base case for PrependClause: wraps the single clause at position 1 in a one-element list.
  /// </summary>
  [Serializable]
  internal sealed class SingleClause : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleClause()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<FSharpSet<Components.Cond>, FSharpList<long>> clause = UnboxGeneric<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>(parseState.GetInput(1));
      return FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>.Cons(clause, FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>>.Empty);
    }

    internal static readonly SingleClause Instance = new SingleClause();
  }
  /// <summary>
  /// Pairs the Cond set at position 3 with the id list at position 6 into one clause, ignoring the
  /// other positions. This is the tuple shape that SingleClause and PrependClause collect.
  /// </summary>
  [Serializable]
  internal sealed class MakeClauseTuple : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeClauseTuple()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      FSharpSet<Components.Cond> conditions = UnboxGeneric<FSharpSet<Components.Cond>>(parseState.GetInput(3));
      FSharpList<long> ids = UnboxGeneric<FSharpList<long>>(parseState.GetInput(6));
      return new Tuple<FSharpSet<Components.Cond>, FSharpList<long>>(conditions, ids);
    }

    internal static readonly MakeClauseTuple Instance = new MakeClauseTuple();
  }
  /// <summary>
  /// Conses the id at position 1 onto the id list at position 2. The (long) cast unboxes, so the
  /// boxed value must be exactly a long; a boxed int throws InvalidCastException. Repeated ids are
  /// kept because the result is a list, not a set.
  /// </summary>
  [Serializable]
  internal sealed class PrependLong : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal PrependLong()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      long id = (long) parseState.GetInput(1);
      FSharpList<long> rest = UnboxGeneric<FSharpList<long>>(parseState.GetInput(2));
      return FSharpList<long>.Cons(id, rest);
    }

    internal static readonly PrependLong Instance = new PrependLong();
  }
  /// <summary>
  /// Starts an id list with the long at position 1, and PrependLong then adds earlier ids in front.
  /// Example: ids 3 and 5 give [5] first, then [3; 5].
  /// </summary>
  [Serializable]
  internal sealed class SingleLong : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleLong()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      long id = (long) parseState.GetInput(1);
      return FSharpList<long>.Cons(id, FSharpList<long>.Empty);
    }

    internal static readonly SingleLong Instance = new SingleLong();
  }
  /// <summary>
  /// Hands the named bound list at position 3 to ParseHelper.makeBounds together with the shared
  /// ParseHelper.names, and returns that result unchanged. Whatever names holds at reduction time
  /// therefore feeds into the result.
  /// </summary>
  [Serializable]
  internal sealed class MakeBoundsFromNames : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeBoundsFromNames()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>> namedBounds = UnboxGeneric<FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>>(parseState.GetInput(3));
      return ParseHelper.makeBounds(ParseHelper.names, namedBounds);
    }

    internal static readonly MakeBoundsFromNames Instance = new MakeBoundsFromNames();
  }
  /// <summary>
  /// Conses the (name, range list) pair at position 1 onto the list at position 3, skipping
  /// position 2. Nothing here checks for repeats, so the same name can appear more than once.
  /// </summary>
  [Serializable]
  internal sealed class PrependNamedBounds : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal PrependNamedBounds()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>> bound = UnboxGeneric<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>(parseState.GetInput(1));
      FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>> rest = UnboxGeneric<FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>>(parseState.GetInput(3));
      return FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>.Cons(bound, rest);
    }

    internal static readonly PrependNamedBounds Instance = new PrependNamedBounds();
  }
  /// <summary>
  /// Wraps the last (name, range list) pair, taken from position 1, as a one-element list.
  /// PrependNamedBounds then adds earlier pairs in front.
  /// </summary>
  [Serializable]
  internal sealed class SingleNamedBound : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleNamedBound()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>> bound = UnboxGeneric<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>(parseState.GetInput(1));
      return FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>.Cons(bound, FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>>.Empty);
    }

    internal static readonly SingleNamedBound Instance = new SingleNamedBound();
  }
  /// <summary>
  /// Pairs the string at position 1 with the species range list at position 3. The (string) cast
  /// lets null through and throws only when the value is some other type.
  /// </summary>
  [Serializable]
  internal sealed class MakeNamedBound : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeNamedBound()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      string name = (string) parseState.GetInput(1);
      FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>> scales = UnboxGeneric<FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>(parseState.GetInput(3));
      return new Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>(name, scales);
    }

    internal static readonly MakeNamedBound Instance = new MakeNamedBound();
  }
  /// <summary>
  /// Conses the (SpeciesScale, StartEnd) pair at position 1 onto the range list at position 2.
  /// Unlike PrependNamedBounds, the rest follows directly with no skipped position.
  /// </summary>
  [Serializable]
  internal sealed class PrependSpeciesRange : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal PrependSpeciesRange()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<Components.SpeciesScale, Components.StartEnd> scale = UnboxGeneric<Tuple<Components.SpeciesScale, Components.StartEnd>>(parseState.GetInput(1));
      FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>> rest = UnboxGeneric<FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>(parseState.GetInput(2));
      return FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>.Cons(scale, rest);
    }

    internal static readonly PrependSpeciesRange Instance = new PrependSpeciesRange();
  }
  /// <summary>
  /// Base case for PrependSpeciesRange: a one-element range list built from the pair at position 1.
  /// </summary>
  [Serializable]
  internal sealed class SingleSpeciesRange : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleSpeciesRange()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<Components.SpeciesScale, Components.StartEnd> scale = UnboxGeneric<Tuple<Components.SpeciesScale, Components.StartEnd>>(parseState.GetInput(1));
      return FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>.Cons(scale, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>.Empty);
    }

    internal static readonly SingleSpeciesRange Instance = new SingleSpeciesRange();
  }
  /// <summary>
  /// Returns the set of (if, then, flag) triples found at position 3 as it is.
  /// </summary>
  [Serializable]
  internal sealed class SelectTupleSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SelectTupleSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      return UnboxGeneric<FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>>(parseState.GetInput(3));
    }

    internal static readonly SelectTupleSet Instance = new SelectTupleSet();
  }
  /// <summary>
  /// Reads position 3 in the same way as SelectTupleSet and gives the same result for the same
  /// input.
  /// </summary>
  [Serializable]
  internal sealed class PassThroughTupleSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal PassThroughTupleSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      return UnboxGeneric<FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>>(parseState.GetInput(3));
    }

    internal static readonly PassThroughTupleSet Instance = new PassThroughTupleSet();
  }
  /// <summary>
  /// Adds the triple at position 1 to the set at position 2. FSharpSet is immutable, so Add returns
  /// a new set. An equal triple already present leaves the contents as they were, so two identical
  /// rules merge into one. Elements are ordered by comparison, not by the order they appear in the
  /// source.
  /// </summary>
  [Serializable]
  internal sealed class AddTupleToSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal AddTupleToSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool> goal = UnboxGeneric<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>(parseState.GetInput(1));
      FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>> rest = UnboxGeneric<FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>>(parseState.GetInput(2));
      return rest.Add(goal);
    }

    internal static readonly AddTupleToSet Instance = new AddTupleToSet();
  }
  /// <summary>
  /// Builds a one-triple set from position 1 through the list constructor of FSharpSet. This is the
  /// base case for AddTupleToSet.
  /// </summary>
  [Serializable]
  internal sealed class SingleTupleSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleTupleSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool> goal = UnboxGeneric<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>(parseState.GetInput(1));
      return new FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>(FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>.Cons(goal, FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>.Empty));
    }

    internal static readonly SingleTupleSet Instance = new SingleTupleSet();
  }
  /// <summary>
  /// Builds (if set, then set, false) from the Cond sets at positions 3 and 6. The flag here is
  /// always false.
  /// </summary>
  [Serializable]
  internal sealed class MakeUnflaggedCondPair : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeUnflaggedCondPair()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      FSharpSet<Components.Cond> ifConditions = UnboxGeneric<FSharpSet<Components.Cond>>(parseState.GetInput(3));
      FSharpSet<Components.Cond> thenConditions = UnboxGeneric<FSharpSet<Components.Cond>>(parseState.GetInput(6));
      return new Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>(ifConditions, thenConditions, false);
    }

    internal static readonly MakeUnflaggedCondPair Instance = new MakeUnflaggedCondPair();
  }
  /// <summary>
  /// Builds a triple with an empty first set, the Cond set at position 1 as the second set, and the
  /// flag false. Example: {c1} gives (empty, {c1}, false), the same value MakeUnflaggedCondPair
  /// gives when position 3 holds an empty set.
  /// </summary>
  [Serializable]
  internal sealed class MakeEmptyCondPair : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeEmptyCondPair()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      FSharpSet<Components.Cond> conditions = UnboxGeneric<FSharpSet<Components.Cond>>(parseState.GetInput(1));
      FSharpSet<Components.Cond> empty = SetModule.Empty<Components.Cond>();
      return new Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>(empty, conditions, false);
    }

    internal static readonly MakeEmptyCondPair Instance = new MakeEmptyCondPair();
  }
  /// <summary>
  /// Adds the Cond at position 1 to the set at position 3, skipping position 2. Equal Cond values
  /// merge, so writing a condition twice does not change the set.
  /// </summary>
  [Serializable]
  internal sealed class AddCondToSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal AddCondToSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Components.Cond cond = UnboxGeneric<Components.Cond>(parseState.GetInput(1));
      FSharpSet<Components.Cond> rest = UnboxGeneric<FSharpSet<Components.Cond>>(parseState.GetInput(3));
      return rest.Add(cond);
    }

    internal static readonly AddCondToSet Instance = new AddCondToSet();
  }
  /// <summary>
  /// Base case for AddCondToSet: a one-element Cond set built from position 1.
  /// </summary>
  [Serializable]
  internal sealed class SingleCondSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleCondSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Components.Cond cond = UnboxGeneric<Components.Cond>(parseState.GetInput(1));
      return new FSharpSet<Components.Cond>(FSharpList<Components.Cond>.Cons(cond, FSharpList<Components.Cond>.Empty));
    }

    internal static readonly SingleCondSet Instance = new SingleCondSet();
  }
  /// <summary>
  /// Reads the left term set at position 1, the comparator at position 2 and the right term set at
  /// position 3. It then calls ParseHelper.makeCond with the comparator moved to last place, so the
  /// argument order differs from the position order.
  /// </summary>
  [Serializable]
  internal sealed class MakeCondFromTerms : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeCondFromTerms()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      FSharpSet<Components.CondTerm> left = UnboxGeneric<FSharpSet<Components.CondTerm>>(parseState.GetInput(1));
      Components.Comparator comparator = UnboxGeneric<Components.Comparator>(parseState.GetInput(2));
      FSharpSet<Components.CondTerm> right = UnboxGeneric<FSharpSet<Components.CondTerm>>(parseState.GetInput(3));
      return ParseHelper.makeCond(left, right, comparator);
    }

    internal static readonly MakeCondFromTerms Instance = new MakeCondFromTerms();
  }
  /// <summary>
  /// Reads no inputs and always yields Comparator.Eq for the production it reduces.
  /// </summary>
  [Serializable]
  internal sealed class EqComparatorValue : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal EqComparatorValue()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      return Components.Comparator.Eq;
    }

    internal static readonly EqComparatorValue Instance = new EqComparatorValue();
  }
  /// <summary>
  /// Reads no inputs and always yields Comparator.LTE, the counterpart of EqComparatorValue.
  /// </summary>
  [Serializable]
  internal sealed class LteComparatorValue : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal LteComparatorValue()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      return Components.Comparator.LTE;
    }

    internal static readonly LteComparatorValue Instance = new LteComparatorValue();
  }
  /// <summary>
  /// Adds the CondTerm at position 1 to the term set at position 3. Equal terms merge, so repeating
  /// a term leaves the set as it was.
  /// </summary>
  [Serializable]
  internal sealed class AddCondTermToSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal AddCondTermToSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Components.CondTerm term = UnboxGeneric<Components.CondTerm>(parseState.GetInput(1));
      FSharpSet<Components.CondTerm> rest = UnboxGeneric<FSharpSet<Components.CondTerm>>(parseState.GetInput(3));
      return rest.Add(term);
    }

    internal static readonly AddCondTermToSet Instance = new AddCondTermToSet();
  }
  /// <summary>
  /// Base case for AddCondTermToSet: a one-element CondTerm set built from position 1.
  /// </summary>
  [Serializable]
  internal sealed class SingleCondTermSet : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal SingleCondTermSet()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Components.CondTerm term = UnboxGeneric<Components.CondTerm>(parseState.GetInput(1));
      return new FSharpSet<Components.CondTerm>(FSharpList<Components.CondTerm>.Cons(term, FSharpList<Components.CondTerm>.Empty));
    }

    internal static readonly SingleCondTermSet Instance = new SingleCondTermSet();
  }
  /// <summary>
  /// Splits the (SpeciesScale, StartEnd) pair at position 1 into its two fields. It passes the long
  /// from position 3, narrowed to int by the cast, as the third CondTerm argument. Example: (s, e)
  /// with 2 gives CondTerm(s, e, 2).
  /// </summary>
  [Serializable]
  internal sealed class MakeCondTermWithOffset : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeCondTermWithOffset()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<Components.SpeciesScale, Components.StartEnd> scale = UnboxGeneric<Tuple<Components.SpeciesScale, Components.StartEnd>>(parseState.GetInput(1));
      long modulus = (long) parseState.GetInput(3);
      return new Components.CondTerm(scale.Item1, scale.Item2, (int) modulus);
    }

    internal static readonly MakeCondTermWithOffset Instance = new MakeCondTermWithOffset();
  }
  /// <summary>
  /// Builds the same CondTerm as MakeCondTermWithOffset but fixes the third argument at 0, since
  /// this production supplies no number. Example: (s, e) gives CondTerm(s, e, 0).
  /// </summary>
  [Serializable]
  internal sealed class MakeCondTermAtZero : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal MakeCondTermAtZero()
    {
    }

    public override object Invoke(IParseState parseState)
    {
      Tuple<Components.SpeciesScale, Components.StartEnd> scale = UnboxGeneric<Tuple<Components.SpeciesScale, Components.StartEnd>>(parseState.GetInput(1));
      return new Components.CondTerm(scale.Item1, scale.Item2, 0);
    }

    internal static readonly MakeCondTermAtZero Instance = new MakeCondTermAtZero();
  }
  [Serializable]
  internal sealed partial class ReachScaleFromLong : FSharpFunc<IParseState, object>
  {
    [DebuggerNonUserCode]
    internal ReachScaleFromLong()
    {
    }
  }
}
