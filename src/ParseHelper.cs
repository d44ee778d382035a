/*
 * Turns parsed reaction-network text into model objects, using the shared name and component
 * tables in Registry. Species are identified by the integer index that names gives them, and
 * reaction, bound and input vectors hold one entry per index from 0 to names.Count - 1. So every
 * species must be in names before those vectors are built. Components go into the shared table as
 * they are made, and a composition looks up both of its children there. A child must therefore be
 * built before any composition that names it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System.Numerics;
using App.Parsing;
using static Microsoft.FSharp.Core.Operators;
public static class ParseHelper {
  /// <summary>
  /// These properties expose Registry's dictionaries directly, so every caller reads and writes the
  /// same tables.
  /// </summary>
  public static Dictionary<string, Components.Component> components => Registry.ComponentsByName;
  public static Dictionary<string, int> names => Registry.NamesToIndex;

  /// <summary>
  /// Returns the sum of the coefficients of the reactants whose species index is i, so X + X gives
  /// 2, or 0 if none matches. An unregistered name throws KeyNotFoundException.
  /// </summary>
  public static long applyToNameIdx(Dictionary<string, int> names, FSharpList<Tuple<long, string>> reactants, int i) {
    var soln = ListModule.Filter(FSharpFunc<Tuple<long, string>, bool>.FromConverter(tupledArg => names[tupledArg.Item2] == i), reactants);
    return soln.Sum(tupledArg => tupledArg.Item1);
  }

  /// <summary>
  /// Builds a dense reactant vector and a dense product vector, each with one coefficient per
  /// species index. For example, with names {A:0, B:1}, reactants [(1,A),(2,A)] give [3; 0]. When
  /// names is empty, both vectors are empty.
  /// </summary>
  public static Reactions.Reaction newRxn(Dictionary<string, int> names, long id, FSharpList<Tuple<long, string>> reactants, FSharpList<Tuple<long, string>> products, Tuple<long, long> rate) {
    return new Reactions.Reaction((int)id, ListModule.Map(FSharpFunc<int, long>.FromConverter(i => applyToNameIdx(names, reactants, i)), SeqModule.ToList(Operators.CreateSequence(OperatorIntrinsics.RangeInt32(0, 1, names.Count - 1)))), ListModule.Map(FSharpFunc<int, long>.FromConverter(i => applyToNameIdx(names, products, i)), SeqModule.ToList(Operators.CreateSequence(OperatorIntrinsics.RangeInt32(0, 1, names.Count - 1)))), rate);
  }

  public static Components.Component makeComponent(string name, FSharpSet<Reactions.Reaction> reactions, FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>> invariants, FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>> goals, FSharpList<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>> terminalNamed, FSharpList<FSharpSet<Components.SpeciesScale>> bounds) {
    // The reaction set is flattened into a list so that terminal cases can look up reactions by
    // id. ListModule.Find throws KeyNotFoundException when no reaction has the requested id.
    var rxnList = SetModule.ToList(reactions);
    var terminals = ListModule.Map(FSharpFunc<Tuple<FSharpSet<Components.Cond>, FSharpList<long>>, Tuple<FSharpSet<Components.Cond>, FSharpList<Reactions.Reaction>>>.FromConverter((tupledArg) => {
       var k = tupledArg.Item1;
       var v = tupledArg.Item2;
       return new Tuple<FSharpSet<Components.Cond>, FSharpList<Reactions.Reaction>>(k, ListModule.Map(FSharpFunc<long, Reactions.Reaction>.FromConverter(id => ListModule.Find(FSharpFunc<Reactions.Reaction, bool>.FromConverter(rxn => rxn.id == (int)id), rxnList)), v));
    }), terminalNamed);
    // A null last argument is the F# None case: a component built here has no pair of children,
    // unlike one built by makeComposition.
    var comp = new Components.Component(name, reactions, invariants, goals, new FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpList<Reactions.Reaction>>>(terminals), bounds, null);
    // Dictionary.Add throws ArgumentException on a duplicate name, so each component name can be
    // registered only once.
    components.Add(name, comp);
    return comp;
  }

  /// <summary>
  /// Composes two registered components: the union of their reactions, the given invariants and
  /// no goals, terminal cases or bounds. An unknown child throws KeyNotFoundException, and the
  /// composition registers under its name as makeComponent does.
  /// </summary>
  public static Components.Component makeComposition(string name, string first, string second, FSharpSet<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>> invariants) {
    var left = components[first];
    var right = components[second];
    // SetModule.Union merges reactions the two children share, and the children are kept as
    // Some(left, right).
    var comp = new Components.Component(name, SetModule.Union(left.reactions, right.reactions), invariants, SetModule.Empty<Tuple<FSharpSet<Components.Cond>, FSharpSet<Components.Cond>, bool>>(), SetModule.Empty<Tuple<FSharpSet<Components.Cond>, FSharpList<Reactions.Reaction>>>(), FSharpList<FSharpSet<Components.SpeciesScale>>.Empty, FSharpOption<Tuple<Components.Component, Components.Component>>.Some(new Tuple<Components.Component, Components.Component>(left, right)));
    components.Add(name, comp);
    return comp;
  }

  /// <summary>
  /// Produces one set of species scales per species index.
  /// </summary>
  public static FSharpList<FSharpSet<Components.SpeciesScale>> makeBounds(Dictionary<string, int> names, FSharpList<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>> boundSet) {
    return ListModule.Map(FSharpFunc<int, FSharpSet<Components.SpeciesScale>>.FromConverter((i) => {
       // Picks out the bound entries whose name maps to the current index. An unregistered name
       // throws KeyNotFoundException.
       var inBounds = ListModule.Filter(FSharpFunc<Tuple<string, FSharpList<Tuple<Components.SpeciesScale, Components.StartEnd>>>, bool>.FromConverter((tupledArg) => {
          var k = tupledArg.Item1;
          return names[k] == i;
       }), boundSet);
       // A null tail means the filtered list is empty. That species then gets the default scale 1
       // on itself, so with names {A:0, B:1} and bounds given only for B, index 0 yields {1·A}.
       if (inBounds.TailOrNull == null) {
          return new FSharpSet<Components.SpeciesScale>(FSharpList<Components.SpeciesScale>.Cons(new Components.SpeciesScale(BigInteger.One, i), FSharpList<Components.SpeciesScale>.Empty));
       } else {
          // Only the first matching entry is used, and its StartEnd parts are dropped.
          var scales = inBounds.HeadOrDefault.Item2;
          return new FSharpSet<Components.SpeciesScale>(ListModule.Map(FSharpFunc<Tuple<Components.SpeciesScale, Components.StartEnd>, Components.SpeciesScale>.FromConverter(tupledArg => tupledArg.Item1), scales));
       }
    }), SeqModule.ToList(Operators.CreateSequence(OperatorIntrinsics.RangeInt32(0, 1, names.Count - 1))));
  }

  /// <summary>
  /// Unlike the other helpers, this reads the shared names table rather than a parameter.
  /// </summary>
  public static FSharpList<int> inputToList(FSharpList<string> inputs) {
    // Builds a vector of zeros, one per species. Each listed input species is then marked -1, so
    // repeating a name changes nothing. An unknown name throws KeyNotFoundException.
    var initList = ArrayModule.Replicate(names.Count, 0);
    var inList = inputs;
    while (!inList.IsEmpty) {
       initList[names[inList.HeadOrDefault]] = -1;
       inList = inList.TailOrNull;
    }
    return ArrayModule.ToList(initList);
  }

  /// <summary>
  /// Moves the right side over to the left: l comparator r becomes l - r comparator 0, so l = r is
  /// kept as l - r = 0.
  /// </summary>
  public static Components.Cond makeCond(FSharpSet<Components.CondTerm> left, FSharpSet<Components.CondTerm> right, Components.Comparator comparator) {
    return new Components.Cond(SetModule.Union(left, SetModule.Map(CondTermNegator.Instance, right)), comparator);
  }

  /// <summary>
  /// The F# function object that makeCond passes to SetModule.Map. It holds no state, so one shared
  /// instance is enough.
  /// </summary>
  [Serializable]
  internal sealed class CondTermNegator : FSharpFunc<Components.CondTerm, Components.CondTerm> {
    internal static readonly CondTermNegator Instance = new CondTermNegator();

    internal CondTermNegator() {
    }

    public override Components.CondTerm Invoke(Components.CondTerm term) {
      // Only the multiplier's sign changes, so 3·A becomes -3·A. The species, boundary and modulus
      // are kept.
      return new Components.CondTerm(new Components.SpeciesScale(term.speciesScale.multiplier * BigInteger.MinusOne, term.speciesScale.speciesId), term.boundary, term.modulus);
    }
  }
}
