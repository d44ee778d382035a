/*
 * Defines the integer tags the parser uses for grammar symbols: tokenId for terminals and
 * nonTerminalId for nonterminals, each wrapping a single integer. For tokenId, ordering, hashing
 * and equality all reduce to that integer, so two instances with the same tag are equal, hash
 * alike and compare as zero. nonTerminalId holds one shared static instance per case, with tags 0
 * to 29, each built by an internal constructor that only stores the tag. Callers reach these
 * instances through static properties, test the earlier cases with Is properties, and can switch
 * on Tag using the integer constants in Tags, which match the tags passed to the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

public static partial class Parser
{
  /// This type is used to tag integers that correspond to terminals in the grammar.
  /// Each terminal is given a unique integer.
  public sealed partial class tokenId : IEquatable<tokenId>, IStructuralEquatable, System.IComparable<tokenId>, System.IComparable, IStructuralComparable
{
    /// <summary>
    /// The raw integer that tells tokens apart; every comparison and hash in this class reads the
    /// same value through _tag.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public int Tag { get {return _tag;} }
    /// <summary>
    /// Builds the text the debugger shows for a token by running F# structured printf formatting on
    /// this instance; it is hidden from stepping by DebuggerNonUserCode.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, DebuggerNonUserCode]
    internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<tokenId,string>>(new PrintfFormat<FSharpFunc<tokenId,string>,Unit,string,string,string>("%+0.8A")).Invoke(this); }
    /// <summary>
    /// Produces the readable form of the token through F# "%+A" formatting, so the text comes from
    /// the F# printer rather than from the integer alone.
    /// </summary>
    public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<tokenId,string>>(new PrintfFormat<FSharpFunc<tokenId,string>,Unit,string,string,tokenId>("%+A")).Invoke(this); }
    /// <summary>
    /// Orders tokens by tag, and a null argument sorts before every instance, giving 1. The sign of
    /// the tag difference gives the order: with tags 3 and 5 the result is -2, so the tag-3 token
    /// sorts first. Equal tags give 0, which agrees with Equals.
    /// </summary>
    public int CompareTo(tokenId obj){ return obj == null ? 1 : this._tag - obj._tag; }
    /// <summary>
    /// The cast throws InvalidCastException when the argument is not a tokenId; a null argument
    /// survives the cast and yields 1 through the typed overload.
    /// </summary>
    public int CompareTo(object obj){ return this.CompareTo((tokenId)obj); }
    /// <summary>
    /// The supplied comparer is ignored, so structural comparison gives the same order as the typed
    /// CompareTo.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp)
    { return this.CompareTo((tokenId) obj); }
    /// <summary>
    /// The hash is the tag itself and the comparer is not consulted, so tokens that Equals treats
    /// as equal always get the same hash.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp)
    { return this._tag; }
    /// <summary>
    /// Delegates to the structural overload with F#'s generic equality comparer; since that
    /// overload ignores the comparer, the result is still just the tag.
    /// </summary>
    public sealed override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    /// <summary>
    /// The type test rejects null and objects of other types before the typed Equals runs; the
    /// comparer plays no part.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    { return (obj is tokenId) && this.Equals((tokenId)obj); }
    /// <summary>
    /// Two tokens are equal exactly when their tags match, so separate instances holding the same
    /// integer count as the same terminal.
    /// </summary>
    public bool Equals(tokenId obj) { return obj != null && this._tag == obj._tag; }
    /// <summary>
    /// Uses the same type test as the structural overload, so a null or a non-tokenId argument
    /// gives false instead of throwing.
    /// </summary>
    public sealed override bool Equals(object obj) { return obj is tokenId && Equals((tokenId)obj); }
}
  /// This type is used to tag integers that correspond to nonterminals in the grammar.
  /// Each nonterminal is given a unique integer.
  [Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed partial class nonTerminalId : IEquatable<nonTerminalId>, IStructuralEquatable, System.IComparable<nonTerminalId>, System.IComparable, IStructuralComparable
{
    /// <summary>
    /// Integer names for every nonterminal case, 0 through 29, equal to the tags the static
    /// instances below are built with. They are compile-time constants, so a switch on Tag can use
    /// them as case labels; renumbering a case means changing both its constant here and the number
    /// passed to its constructor.
    /// </summary>
    public static class Tags
    {
        /// <summary>
        /// The start case has tag 0; the other cases follow one by one up to 29, with no gaps and
        /// no shared values.
        /// </summary>
        public const int NONTERM__startparse = 0;
        public const int NONTERM_parse = 1;
        public const int NONTERM_nameIdx = 2;
        public const int NONTERM_componentList = 3;
        public const int NONTERM_inputList = 4;
        public const int NONTERM_component = 5;
        public const int NONTERM_terminal = 6;
        public const int NONTERM_terminalCaseList = 7;
        public const int NONTERM_terminalCase = 8;
        public const int NONTERM_rxnList = 9;
        public const int NONTERM_bounds = 10;
        public const int NONTERM_boundList = 11;
        public const int NONTERM_bound = 12;
        public const int NONTERM_speciesScaleList = 13;
        public const int NONTERM_invariants = 14;
        public const int NONTERM_goals = 15;
        public const int NONTERM_goalSet = 16;
        public const int NONTERM_goal = 17;
        public const int NONTERM_condSet = 18;
        public const int NONTERM_cond = 19;
        public const int NONTERM_comparator = 20;
        public const int NONTERM_termSet = 21;
        public const int NONTERM_term = 22;
        public const int NONTERM_speciesScale = 23;
        public const int NONTERM_reactions = 24;
        public const int NONTERM_reactionSet = 25;
        public const int NONTERM_reaction = 26;
        public const int NONTERM_rate = 27;
        public const int NONTERM_speciesList = 28;
        public const int NONTERM_countSpecies = 29;
    }

    /// <summary>
    /// The case number, fixed at construction; the Is properties below read it through Tag and
    /// compare it with the case's number.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// Each case has one shared instance built once when the class is initialized, so every use of
    /// a case refers to the same object with the same tag.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM__startparse = new nonTerminalId(0);

    /// <summary>
    /// Returns the shared start-case instance instead of building a new one, so repeated reads give
    /// the same reference.
    /// </summary>
    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM__startparse
    {
      // The mapping attribute records the case index 0, which matches both the constant in Tags
      // and the tag given to the constructor.
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        return nonTerminalId._unique_NONTERM__startparse;
      }
    }

    /// <summary>
    /// True only for the instance whose tag is 0; for example, the bounds case, with tag 10, gives
    /// false here.
    /// </summary>
    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM__startparse { [DebuggerNonUserCode]get { return this.Tag == 0; } }

    /// <summary>
    /// Shared instance for tag 1, built once like the start case.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_parse = new nonTerminalId(1);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_parse
    {
      // The case index in the mapping attribute must stay equal to the constructor argument, here
      // 1, for the property to refer to the matching case.
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return nonTerminalId._unique_NONTERM_parse;
      }
    }

    /// <summary>
    /// Tests the tag against 1, so it holds only for the parse case.
    /// </summary>
    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_parse { [DebuggerNonUserCode]get { return this.Tag == 1; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_nameIdx = new nonTerminalId(2);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_nameIdx
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get
      {
        return nonTerminalId._unique_NONTERM_nameIdx;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_nameIdx { [DebuggerNonUserCode]get { return this.Tag == 2; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_componentList = new nonTerminalId(3);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_componentList
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get
      {
        return nonTerminalId._unique_NONTERM_componentList;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_componentList { [DebuggerNonUserCode]get { return this.Tag == 3; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_inputList = new nonTerminalId(4);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_inputList
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get
      {
        return nonTerminalId._unique_NONTERM_inputList;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_inputList { [DebuggerNonUserCode]get { return this.Tag == 4; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_component = new nonTerminalId(5);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_component
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      get
      {
        return nonTerminalId._unique_NONTERM_component;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_component { [DebuggerNonUserCode]get { return this.Tag == 5; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_terminal = new nonTerminalId(6);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_terminal
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      get
      {
        return nonTerminalId._unique_NONTERM_terminal;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_terminal { [DebuggerNonUserCode]get { return this.Tag == 6; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_terminalCaseList = new nonTerminalId(7);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_terminalCaseList
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      get
      {
        return nonTerminalId._unique_NONTERM_terminalCaseList;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_terminalCaseList { [DebuggerNonUserCode]get { return this.Tag == 7; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_terminalCase = new nonTerminalId(8);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_terminalCase
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      get
      {
        return nonTerminalId._unique_NONTERM_terminalCase;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_terminalCase { [DebuggerNonUserCode]get { return this.Tag == 8; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_rxnList = new nonTerminalId(9);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_rxnList
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
      get
      {
        return nonTerminalId._unique_NONTERM_rxnList;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_rxnList { [DebuggerNonUserCode]get { return this.Tag == 9; } }

    /// <summary>
    /// Shared instance for the bounds case; its tag 10 equals Tags.NONTERM_bounds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_bounds = new nonTerminalId(10);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_bounds
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
      get
      {
        return nonTerminalId._unique_NONTERM_bounds;
      }
    }

    /// <summary>
    /// True only when Tag is 10, the same number used for the instance and for the constant in
    /// Tags.
    /// </summary>
    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_bounds { [DebuggerNonUserCode]get { return this.Tag == 10; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_boundList = new nonTerminalId(11);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_boundList
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
      get
      {
        return nonTerminalId._unique_NONTERM_boundList;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_boundList { [DebuggerNonUserCode]get { return this.Tag == 11; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_bound = new nonTerminalId(12);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_bound
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
      get
      {
        return nonTerminalId._unique_NONTERM_bound;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_bound { [DebuggerNonUserCode]get { return this.Tag == 12; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_speciesScaleList = new nonTerminalId(13);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_speciesScaleList
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
      get
      {
        return nonTerminalId._unique_NONTERM_speciesScaleList;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_speciesScaleList { [DebuggerNonUserCode]get { return this.Tag == 13; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_invariants = new nonTerminalId(14);

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_invariants
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
      get
      {
        return nonTerminalId._unique_NONTERM_invariants;
      }
    }

    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNONTERM_invariants { [DebuggerNonUserCode]get { return this.Tag == 14; } }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_goals = new nonTerminalId(15);

    /// <summary>
    /// Returns the shared goals instance with tag 15; every read of this property gives the same
    /// object.
    /// </summary>
    [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static nonTerminalId NONTERM_goals
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
      get
      {
        return nonTerminalId._unique_NONTERM_goals;
      }
    }

    /// <summary>
    /// From this case on, the shared instances for tags 16 through 29 are kept only as internal
    /// fields in this part of the class, each holding the number its constant in Tags gives.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_goalSet = new nonTerminalId(16);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_goal = new nonTerminalId(17);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_condSet = new nonTerminalId(18);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_cond = new nonTerminalId(19);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_comparator = new nonTerminalId(20);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_termSet = new nonTerminalId(21);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_term = new nonTerminalId(22);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_speciesScale = new nonTerminalId(23);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_reactions = new nonTerminalId(24);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_reactionSet = new nonTerminalId(25);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_reaction = new nonTerminalId(26);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_rate = new nonTerminalId(27);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_speciesList = new nonTerminalId(28);

    /// <summary>
    /// The last case, with the highest tag, 29, matching the final constant in Tags.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly nonTerminalId _unique_NONTERM_countSpecies = new nonTerminalId(29);

    /// <summary>
    /// Stores only the tag. Being internal, it cannot be called from outside the assembly, so
    /// outside code gets cases through the static properties and their shared instances rather than
    /// by building new ones.
    /// </summary>
    [DebuggerNonUserCode]
    internal nonTerminalId(int _tag)
    {
      this._tag = _tag;
    }
  }
}
