/*
 * Keeps the parser's table of species names and defines the token type that its lexer and grammar
 * pass between them. addName gives each declared species the next value of a shared counter in
 * App.Parsing.Registry, and LookupNameIndex reads that same map back, so a name must be added
 * before it can be looked up. ZeroDenominator is an exception with no members of its own, so
 * callers can tell it apart only by its type. The token class is shaped as an F# union: an integer
 * tag picks the case, the twenty-seven cases without data are shared singletons, and the three
 * cases that carry a string or a long are built by factory methods. Case tests go through Tag, and
 * text output goes through FSharp.Core's structured printf.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

public static partial class Parser
{
    /// <summary>
    /// Thrown when a rate's denominator is 0.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public class ZeroDenominator : Exception
    {
    }

    /// <summary>
    /// Gives a declared species the next index, so the first name reduced gets 0; a name declared
    /// twice throws.
    /// </summary>
    public static void addName(string name)
    {
        // C# evaluates NextIndex++ before Add runs, so the map gets the counter's old value, and
        // the counter has already moved on even if Add rejects the name. With NextIndex at 0,
        // adding "A" and then "B" stores A as 0 and B as 1 and leaves NextIndex at 2. Both the map
        // and the counter are static state reached through the type, so every caller in the
        // process draws from one sequence.
        App.Parsing.Registry.NamesToIndex.Add(name, App.Parsing.Registry.NextIndex++);
    }

    /// <summary>
    /// The index of a species name, read without its trailing prime; an undeclared name throws
    /// KeyNotFoundException.
    /// </summary>
    public static int LookupNameIndex(string name)
    {
        // TrimEnd removes every trailing apostrophe, not just one, so "X", "X'" and "X''" all
        // resolve to the index stored for "X", while an apostrophe inside the name is kept. This
        // lets a primed species name use the slot of its unprimed declaration. A null name throws
        // NullReferenceException at TrimEnd before any lookup happens.
        return App.Parsing.Registry.NamesToIndex[name.TrimEnd('\'')];
    }

    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class token : IEquatable<token>, IStructuralEquatable, IComparable<token>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Integer tag for each token case, with the same values that the singleton fields, the
        /// UnionCase attributes and the IsX properties write out again as literals, so changing a
        /// number here means changing it in all those places. Tags 0 to 26 are the cases without
        /// data and 27 to 29 are the cases that carry a value, thirty tags in all.
        /// </summary>
        public static class Tags
        {
            /// <summary>
            /// Numbering starts at 0 and runs without gaps up to 29, so a tag can index a
            /// thirty-entry array or serve as a dense switch key.
            /// </summary>
            public const int INPUT = 0;
            public const int SPECIES = 1;
            public const int TERMINAL = 2;
            public const int BOUNDS = 3;
            public const int LPAREN = 4;
            public const int RPAREN = 5;
            public const int COMMA = 6;
            public const int IF = 7;
            public const int AND = 8;
            public const int THEN = 9;
            public const int LTE = 10;
            public const int MOD = 11;
            public const int COMPONENTS = 12;
            public const int NULL = 13;
            public const int EOF = 14;
            public const int ARROW = 15;
            public const int PLUS = 16;
            public const int END = 17;
            public const int LBRACKET = 18;
            public const int RBRACKET = 19;
            public const int POINT = 20;
            public const int DIV = 21;
            public const int EQUAL = 22;
            public const int COLIN = 23;
            public const int REACTIONS = 24;
            public const int INVARIANTS = 25;
            public const int GOALS = 26;
            /// <summary>
            /// NamePrime and Name both carry a string, so the payload alone cannot tell them apart;
            /// only tag 27 versus 28 does.
            /// </summary>
            public const int NamePrime = 27;
            public const int Name = 28;
            /// <summary>
            /// This is the tag of the Count case, whose token carries a long. It is not the number
            /// of tags, which is thirty.
            /// </summary>
            public const int Count = 29;
        }

        /// <summary>
        /// Set once in the constructor and never changed afterwards. Tag returns it and every IsX
        /// property compares against it, so this field alone decides which case a token belongs to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Single shared instance for the INPUT case. The INPUT property returns it on every call,
        /// and each case without data, through GOALS, follows the same pattern, so those tokens are
        /// not allocated on each use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_INPUT = new token(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_SPECIES = new token(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_TERMINAL = new token(2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_BOUNDS = new token(3);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_LPAREN = new token(4);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_RPAREN = new token(5);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_COMMA = new token(6);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_IF = new token(7);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_AND = new token(8);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_THEN = new token(9);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_LTE = new token(10);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_MOD = new token(11);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_COMPONENTS = new token(12);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_NULL = new token(13);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_EOF = new token(14);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_ARROW = new token(15);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_PLUS = new token(16);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_END = new token(17);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_LBRACKET = new token(18);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_RBRACKET = new token(19);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_POINT = new token(20);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_DIV = new token(21);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_EQUAL = new token(22);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_COLIN = new token(23);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_REACTIONS = new token(24);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_INVARIANTS = new token(25);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_GOALS = new token(26);

        /// <summary>
        /// The value is stored as given, with no range check, so the caller must pass one of the
        /// Tags constants. Being internal, it can only be called from inside this assembly.
        /// </summary>
        [DebuggerNonUserCode]
        internal token(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Cases without data are exposed as static properties that return fixed instances, while
        /// the cases that carry a value are built by the New methods further down.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token INPUT
        {
            // The UnionCase attribute records case number 0 for FSharp.Core reflection and the %A
            // printer, matching Tags.INPUT.
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                // Returns the cached field, so every read of token.INPUT yields the same object
                // and comparing two of them by reference holds.
                return _unique_INPUT;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsINPUT
        {
            [DebuggerNonUserCode]
            get
            {
                // Reads through Tag rather than the object's identity, so a token built directly
                // with new token(0) also counts as INPUT even though it is not the shared
                // instance.
                return Tag == 0;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token SPECIES
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_SPECIES;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSPECIES
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token TERMINAL
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_TERMINAL;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTERMINAL
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 2;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token BOUNDS
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            get
            {
                return _unique_BOUNDS;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsBOUNDS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 3;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token LPAREN
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            get
            {
                return _unique_LPAREN;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLPAREN
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 4;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token RPAREN
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            get
            {
                return _unique_RPAREN;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRPAREN
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 5;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token COMMA
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            get
            {
                return _unique_COMMA;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCOMMA
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 6;
            }
        }

        /// <summary>
        /// Like every case without data, IF keeps its number in three places: its UnionCase
        /// attribute, its _unique field and its IsIF check, and all of them must agree with
        /// Tags.IF.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token IF
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
            get
            {
                return _unique_IF;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsIF
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 7;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token AND
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
            get
            {
                return _unique_AND;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsAND
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 8;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token THEN
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
            get
            {
                return _unique_THEN;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTHEN
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 9;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token LTE
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
            get
            {
                return _unique_LTE;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLTE
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 10;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token MOD
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
            get
            {
                return _unique_MOD;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsMOD
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 11;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token COMPONENTS
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
            get
            {
                return _unique_COMPONENTS;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCOMPONENTS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 12;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token NULL
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
            get
            {
                return _unique_NULL;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsNULL
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 13;
            }
        }

        /// <summary>
        /// EOF is an ordinary data-free case with tag 14. Nothing in this type treats it specially,
        /// and it is not the highest tag.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token EOF
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
            get
            {
                return _unique_EOF;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsEOF
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 14;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token ARROW
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
            get
            {
                return _unique_ARROW;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsARROW
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 15;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token PLUS
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
            get
            {
                return _unique_PLUS;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPLUS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 16;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token END
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
            get
            {
                return _unique_END;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsEND
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 17;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token LBRACKET
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
            get
            {
                return _unique_LBRACKET;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLBRACKET
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 18;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token RBRACKET
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
            get
            {
                return _unique_RBRACKET;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRBRACKET
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 19;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token POINT
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
            get
            {
                return _unique_POINT;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPOINT
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 20;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token DIV
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
            get
            {
                return _unique_DIV;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsDIV
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 21;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token EQUAL
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
            get
            {
                return _unique_EQUAL;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsEQUAL
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 22;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token COLIN
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
            get
            {
                return _unique_COLIN;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCOLIN
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 23;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token REACTIONS
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 24)]
            get
            {
                return _unique_REACTIONS;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsREACTIONS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 24;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token INVARIANTS
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 25)]
            get
            {
                return _unique_INVARIANTS;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsINVARIANTS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 25;
            }
        }

        /// <summary>
        /// GOALS is the last data-free case. Tags after 26 belong to cases that are built by New
        /// factories instead of shared fields.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static token GOALS
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 26)]
            get
            {
                return _unique_GOALS;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsGOALS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 26;
            }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 27)]
        public static token NewNamePrime(string item)
        {
            // Builds a fresh object on each call, unlike the data-free cases, so two tokens
            // holding the same string are still distinct references.
            return new NamePrime(item);
        }

        /// <summary>
        /// Like each IsX property, this compares Tag to a literal that must stay equal to the
        /// matching Tags constant, here 27.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsNamePrime
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 27;
            }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 28)]
        public static token NewName(string item)
        {
            // Uses the same allocation pattern as NewNamePrime. Each call returns a new object
            // holding the given string, and its case number is 28.
            return new Name(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsName
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 28;
            }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 29)]
        public static token NewCount(long item)
        {
            // The payload is a long, so counts beyond the int range can be carried. A new object
            // is made on each call, as with the other cases that carry a value.
            return new Count(item);
        }

        /// <summary>
        /// Tag 29 is also the value of Tags.Count, the highest tag in use. Tokens from NewName or
        /// NewNamePrime carry a string instead of a long.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCount
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 29;
            }
        }

        /// <summary>
        /// Every IsX property reads this one property. Switching on Tag with the Tags constants
        /// lets code branch over all thirty cases with one integer comparison each, rather than
        /// running a chain of type tests.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// The DebuggerDisplay attribute on the class calls this method. Its nq flag makes the
        /// debugger show the returned text without surrounding quotes, and the return type is
        /// object only because the attribute expression needs a value.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Formats the token with FSharp.Core's %A structured printer, which shows the case
            // name and any payload. A new format object and formatter are built on every call, so
            // this is fine for a debugger view but not for hot loops.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<token, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            // Uses the same %A printer with a different set of flags from the debugger view, so
            // the text that code gets from ToString can differ from what the debugger shows. Like
            // the debug display, it builds a new format object on every call.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<token, string>, Unit, string, string, token>("%+A")).Invoke(this);
        }
    }
}
