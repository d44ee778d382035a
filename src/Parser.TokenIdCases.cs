/*
 * Gives each parameterless case of the tokenId union with tags 2 through 31 a static accessor and
 * a matching Is test. Each case getter hands back the instance held in its _unique_ field, so
 * callers get case values from these properties instead of constructing them. Each Is property
 * compares the instance's Tag with the number in the CompilationMapping attribute of its paired
 * getter, so that number links a value to its case. Every number here is distinct, so at most one
 * of these Is properties is true for a given instance. The debugger attributes keep all of these
 * members out of stepping and out of variable windows.
 */
using System;
using Microsoft.FSharp.Core;

public static partial class Parser {
  public sealed partial class tokenId : System.IEquatable<tokenId>, System.Collections.IStructuralEquatable, System.IComparable<tokenId>, System.IComparable, System.Collections.IStructuralComparable {
    /// <summary>
    /// The two debugger attributes repeated on every member here make the debugger step over these
    /// accessors and hide them from its variable and watch windows. They do not change what the
    /// code does at run time.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_TERMINAL {
      // F# reflection in FSharp.Core reads this attribute to map the property to union case index
      // 2. Keep it equal to the number that IsTOKEN_TERMINAL tests so that reflection and the Is
      // test agree on which case is 2.
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get => _unique_TOKEN_TERMINAL;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_TERMINAL => Tag == 2;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_BOUNDS {
      // The indices in this file rise by one per case in declaration order, from 2 to 31. Each
      // attribute and its Is test share one number.
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get => _unique_TOKEN_BOUNDS;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_BOUNDS => Tag == 3;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_LPAREN {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get => _unique_TOKEN_LPAREN;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_LPAREN => Tag == 4;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_RPAREN {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      get => _unique_TOKEN_RPAREN;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_RPAREN => Tag == 5;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_COMMA {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      get => _unique_TOKEN_COMMA;
    }

    /// <summary>
    /// The same result as comparing Tag with 6 directly; the property only gives that number a
    /// name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_COMMA => Tag == 6;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_IF {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      get => _unique_TOKEN_IF;
    }

    /// <summary>
    /// Reads Tag from this instance, so it needs a non-null reference. Reading it through a null
    /// tokenId throws NullReferenceException before any comparison happens.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_IF => Tag == 7;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_AND {
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      get => _unique_TOKEN_AND;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_AND => Tag == 8;

    /// <summary>
    /// As with every case getter here, the returned value carries no payload. Matching on the tag
    /// alone is enough to tell TOKEN_THEN from the other cases in this file.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_THEN {
      [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
      get => _unique_TOKEN_THEN;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_THEN => Tag == 9;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_LTE {
      [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
      get => _unique_TOKEN_LTE;
    }

    /// <summary>
    /// Tag 10 matches only this case. A value taken from TOKEN_MOD has its own getter numbered 11,
    /// and this test does not treat the two as related.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_LTE => Tag == 10;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_MOD {
      [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
      get => _unique_TOKEN_MOD;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_MOD => Tag == 11;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_COMPONENTS {
      [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
      get => _unique_TOKEN_COMPONENTS;
    }

    /// <summary>
    /// Each Is property tests exactly one number, so a check over a group of cases, such as 12 and
    /// 13, is an OR of the separate properties.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_COMPONENTS => Tag == 12;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_NULL {
      [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
      get => _unique_TOKEN_NULL;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_NULL => Tag == 13;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_EOF {
      [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
      get => _unique_TOKEN_EOF;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_EOF => Tag == 14;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_ARROW {
      [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
      get => _unique_TOKEN_ARROW;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_ARROW => Tag == 15;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_PLUS {
      [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
      get => _unique_TOKEN_PLUS;
    }

    /// <summary>
    /// Worked case: a value whose Tag is 16 makes IsTOKEN_PLUS true. Every other Is property in
    /// this file is false for it, because none of them tests 16.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_PLUS => Tag == 16;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_END {
      [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
      get => _unique_TOKEN_END;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_END => Tag == 17;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_LBRACKET {
      // TOKEN_LBRACKET (18) and TOKEN_RBRACKET (19) follow the same split as the paren cases: two
      // tags, two tests.
      [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
      get => _unique_TOKEN_LBRACKET;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_LBRACKET => Tag == 18;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_RBRACKET {
      [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
      get => _unique_TOKEN_RBRACKET;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_RBRACKET => Tag == 19;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_POINT {
      [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
      get => _unique_TOKEN_POINT;
    }

    /// <summary>
    /// Compares with 20. Changing either this number or the attribute on TOKEN_POINT's getter
    /// without the other would make the two disagree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_POINT => Tag == 20;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_DIV {
      [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
      get => _unique_TOKEN_DIV;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_DIV => Tag == 21;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_EQUAL {
      [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
      get => _unique_TOKEN_EQUAL;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_EQUAL => Tag == 22;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_COLIN {
      // TOKEN_COLIN keeps its name as declared. Its number 23 is what ties the getter and
      // IsTOKEN_COLIN together.
      [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
      get => _unique_TOKEN_COLIN;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_COLIN => Tag == 23;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_REACTIONS {
      [CompilationMapping(SourceConstructFlags.UnionCase, 24)]
      get => _unique_TOKEN_REACTIONS;
    }

    /// <summary>
    /// Like the other Is properties, this only reads Tag and changes no state, so it can be called
    /// any number of times in any order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_REACTIONS => Tag == 24;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_INVARIANTS {
      [CompilationMapping(SourceConstructFlags.UnionCase, 25)]
      get => _unique_TOKEN_INVARIANTS;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_INVARIANTS => Tag == 25;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_GOALS {
      [CompilationMapping(SourceConstructFlags.UnionCase, 26)]
      get => _unique_TOKEN_GOALS;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_GOALS => Tag == 26;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_NamePrime {
      [CompilationMapping(SourceConstructFlags.UnionCase, 27)]
      get => _unique_TOKEN_NamePrime;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_NamePrime => Tag == 27;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_Name {
      [CompilationMapping(SourceConstructFlags.UnionCase, 28)]
      get => _unique_TOKEN_Name;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_Name => Tag == 28;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_Count {
      [CompilationMapping(SourceConstructFlags.UnionCase, 29)]
      get => _unique_TOKEN_Count;
    }

    /// <summary>
    /// True only for Tag 29. The property name's Count suffix is part of the case name and is not a
    /// number of items.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_Count => Tag == 29;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_end_of_input {
      [CompilationMapping(SourceConstructFlags.UnionCase, 30)]
      get => _unique_TOKEN_end_of_input;
    }

    /// <summary>
    /// Tag 30 tests this case only. It shares nothing with IsTOKEN_EOF's test of 14.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_end_of_input => Tag == 30;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static tokenId TOKEN_error {
      // Index 31 is the highest among the cases in this file, so no getter here has an attribute
      // number above it.
      [CompilationMapping(SourceConstructFlags.UnionCase, 31)]
      get => _unique_TOKEN_error;
    }

    /// <summary>
    /// The last Is test, for Tag 31. A Tag outside 2 to 31 makes every Is property in this file
    /// false.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTOKEN_error => Tag == 31;
  }
}
