/*
 * Gives the token union value equality, ordering and hashing, defines its three cases that carry a
 * value, and declares the tokenId union whose cases are fixed shared instances. Each comparison
 * first handles null, then compares the integer tags, and looks at the payload only when the tags
 * match: ordinal string order for NamePrime and Name, numeric order for Count, and plain equality
 * for every other case. The IComparer and IEqualityComparer arguments of the structural overloads
 * are accepted but not consulted, so the structural and plain members agree. Hashes are built from
 * the same tag and payload that equality checks, so equal tokens hash alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;

public static partial class Parser
{
    public partial class token : IEquatable<token>, IStructuralEquatable, IComparable<token>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Orders tokens by tag first and then by payload. A null token sorts before any non-null
        /// one, and two nulls compare as 0.
        /// </summary>
        public int CompareTo(token obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The tags are compared before any cast, so the casts in the switch only run
                    // on two operands already known to be the same case.
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        switch (Tag)
                        {
                            case Tags.NamePrime:
                                {
                                    NamePrime namePrime = (NamePrime)this;
                                    NamePrime namePrime2 = (NamePrime)obj;
                                    // Ordinal comparison goes by character codes and ignores the
                                    // current culture, so "B" sorts before "a" on every machine.
                                    return string.CompareOrdinal(namePrime.item, namePrime2.item);
                                }
                            case Tags.Name:
                                {
                                    Name name = (Name)this;
                                    Name name2 = (Name)obj;
                                    return string.CompareOrdinal(name.item, name2.item);
                                }
                            case Tags.Count:
                                {
                                    Count count = (Count)this;
                                    Count count2 = (Count)obj;
                                    // Count payloads are ordered with explicit greater and less
                                    // tests rather than by subtracting. The difference of two
                                    // longs can overflow and would not fit the int result anyway.
                                    // Comparing 5 with 3 gives 1, and 3 with 5 gives -1.
                                    long item = count.item;
                                    long item2 = count2.item;
                                    return (item > item2) ? 1 : ((item < item2) ? (-1) : 0);
                                }
                            // Cases that carry no payload are equal as soon as their tags match.
                            default:
                                return 0;
                        }
                    }
                    // Different cases are ordered by tag number, and only the sign of the
                    // difference matters. For example, tags 3 and 7 give -4, so the tag-3 token
                    // sorts first.
                    return num - num2;
                }
                // A non-null token is greater than null.
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Non-generic entry point. A null argument passes through the cast as null and is handled
        /// by the typed overload. An object that is not a token makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((token)obj);
        }
        /// <summary>
        /// Uses the same ordering as CompareTo(token). comp is never consulted, so a custom
        /// comparer passed in cannot change how payloads are compared.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // As in CompareTo(object), this cast throws for a non-token argument and yields null
            // for a null one.
            token obj2 = (token)obj;
            if (this != null)
            {
                if (obj2 != null)
                {
                    int tag = _tag;
                    int tag2 = obj2._tag;
                    if (tag == tag2)
                    {
                        switch (Tag)
                        {
                            case Tags.NamePrime:
                                {
                                    NamePrime namePrime = (NamePrime)this;
                                    NamePrime namePrime2 = (NamePrime)obj2;
                                    return string.CompareOrdinal(namePrime.item, namePrime2.item);
                                }
                            case Tags.Name:
                                {
                                    Name name = (Name)this;
                                    Name name2 = (Name)obj2;
                                    return string.CompareOrdinal(name.item, name2.item);
                                }
                            case Tags.Count:
                                {
                                    Count count = (Count)this;
                                    Count count2 = (Count)obj2;
                                    long item = count.item;
                                    long item2 = count2.item;
                                    return (item > item2) ? 1 : ((item < item2) ? (-1) : 0);
                                }
                            default:
                                return 0;
                        }
                    }
                    return tag - tag2;
                }
                return 1;
            }
            if (obj2 != null)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Combines the case's tag with a hash of its payload, so tokens that Equals treats as
        /// equal get equal hashes. comp is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                switch (Tag)
                {
                    case Tags.NamePrime:
                        {
                            NamePrime namePrime = (NamePrime)this;
                            // The seed is the case's tag, so a NamePrime and a Name holding the
                            // same string still start from different values.
                            num = Tags.NamePrime;
                            string text = namePrime.item;
                            // A null payload hashes as 0, which matches string.Equals treating two
                            // nulls as equal.
                            int num3 = (text == null) ? 0 : text.GetHashCode();
                            // Mixing step: payload hash plus the seed shifted left by 6 and right
                            // by 2, plus a fixed constant. Name and Count use the same formula.
                            num = -1640531527 + (num3 + ((num << 6) + (num >> 2)));
                            return num;
                        }
                    case Tags.Name:
                        {
                            Name name = (Name)this;
                            num = Tags.Name;
                            string text = name.item;
                            int num5 = (text == null) ? 0 : text.GetHashCode();
                            num = -1640531527 + (num5 + ((num << 6) + (num >> 2)));
                            return num;
                        }
                    case Tags.Count:
                        {
                            Count count = (Count)this;
                            num = Tags.Count;
                            long item = count.item;
                            // Folds the 64-bit count into 32 bits by XOR-ing its low and high
                            // halves. For example, 4294967297 has 1 in both halves and folds to 0,
                            // the same as a count of 0. Such collisions are harmless because
                            // Equals still compares the full long.
                            num = -1640531527 + (((int)item ^ (int)(item >> 32)) + ((num << 6) + (num >> 2)));
                            return num;
                        }
                    default:
                        // Cases with no payload hash to their tag alone, which matches their
                        // equality by tag only.
                        return _tag;
                }
            }
            // A null receiver hashes to 0.
            return 0;
        }
        /// <summary>
        /// Delegates to the structural overload with the generic equality comparer. That comparer
        /// is ignored there, so both overloads always return the same hash.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Applies the same tag-then-payload rules as Equals(token). Here a null or non-token obj
        /// yields false instead of throwing, unlike CompareTo(object).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                // The as-cast turns both null and non-token arguments into null, and both end at
                // the false return below.
                token token = obj as token;
                if (token != null)
                {
                    int tag = _tag;
                    int tag2 = token._tag;
                    if (tag == tag2)
                    {
                        switch (Tag)
                        {
                            case Tags.NamePrime:
                                {
                                    NamePrime namePrime = (NamePrime)this;
                                    NamePrime namePrime2 = (NamePrime)token;
                                    // string.Equals is ordinal and case-sensitive. That matches
                                    // the CompareOrdinal ordering, so names that are Equal also
                                    // compare as 0.
                                    return string.Equals(namePrime.item, namePrime2.item);
                                }
                            case Tags.Name:
                                {
                                    Name name = (Name)this;
                                    Name name2 = (Name)token;
                                    return string.Equals(name.item, name2.item);
                                }
                            case Tags.Count:
                                {
                                    Count count = (Count)this;
                                    Count count2 = (Count)token;
                                    // Counts are equal only when the full 64-bit values match.
                                    return count.item == count2.item;
                                }
                            default:
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            // Reached only for a null receiver, which counts as equal only to a null argument.
            return obj == null;
        }
        /// <summary>
        /// Typed equality with the same rules. Equals(object) forwards here after its type check.
        /// </summary>
        public bool Equals(token obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        switch (Tag)
                        {
                            case Tags.NamePrime:
                                {
                                    NamePrime namePrime = (NamePrime)this;
                                    NamePrime namePrime2 = (NamePrime)obj;
                                    return string.Equals(namePrime.item, namePrime2.item);
                                }
                            case Tags.Name:
                                {
                                    Name name = (Name)this;
                                    Name name2 = (Name)obj;
                                    return string.Equals(name.item, name2.item);
                                }
                            case Tags.Count:
                                {
                                    Count count = (Count)this;
                                    Count count2 = (Count)obj;
                                    return count.item == count2.item;
                                }
                            default:
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }
        /// <summary>
        /// Routes through the typed overload. A null or non-token argument returns false without
        /// throwing.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            token token = obj as token;
            if (token != null)
            {
                return Equals(token);
            }
            return false;
        }
        /// <summary>
        /// Case carrying a single string. The constructor is internal and passes the case's tag to
        /// the base, so the tag and payload type always agree, which the casts above rely on.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(NamePrimeTokenProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class NamePrime : token
        {
            /// <summary>
            /// The comparison and hashing methods read this field directly rather than going
            /// through Item.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal NamePrime(string item)
                : base(Tags.NamePrime)
            {
                this.item = item;
            }
            /// <summary>
            /// Read-only access to the payload. The mapping index 27 is the same number as
            /// tokenId's TOKEN_NamePrime case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }
        /// <summary>
        /// Same shape as NamePrime, with its own tag; the two are never equal to each other, even
        /// with the same string.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(NameTokenProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Name : token
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal Name(string item)
                : base(Tags.Name)
            {
                this.item = item;
            }
            /// <summary>
            /// The mapping index 28 is the same number as tokenId's TOKEN_Name case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 28, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }
        /// <summary>
        /// Case carrying a 64-bit count, which is compared numerically and hashed by folding its
        /// halves.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(CountTokenProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Count : token
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly long item;
            [DebuggerNonUserCode]
            internal Count(long item)
                : base(Tags.Count)
            {
                this.item = item;
            }
            /// <summary>
            /// The mapping index 29 is the same number as tokenId's TOKEN_Count case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 29, 0)]
            [DebuggerNonUserCode]
            public long Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }
        /// <summary>
        /// Debugger view for NamePrime, selected by the DebuggerTypeProxy attribute on that class.
        /// It shows the payload as Item in place of the hidden field.
        /// </summary>
        internal class NamePrimeTokenProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal NamePrime _obj;
            [DebuggerNonUserCode]
            public NamePrimeTokenProxy(NamePrime obj)
            {
                _obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for Name, showing its string payload as Item.
        /// </summary>
        internal class NameTokenProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Name _obj;
            [DebuggerNonUserCode]
            public NameTokenProxy(Name obj)
            {
                _obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 28, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for Count, showing its long payload as Item.
        /// </summary>
        internal class CountTokenProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Count _obj;
            [DebuggerNonUserCode]
            public CountTokenProxy(Count obj)
            {
                _obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 29, 0)]
            [DebuggerNonUserCode]
            public long Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item;
                }
            }
        }
    }
    [Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed partial class tokenId : IEquatable<tokenId>, IStructuralEquatable, IComparable<tokenId>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Identifies the case. The shared instances below are given the values 0 to 31, one per
        /// case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Each case has exactly one instance, created when the type is initialized and handed out
        /// by the matching static property. Two reads of the same case therefore return the same
        /// reference, and no case carries data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_INPUT = new tokenId(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_SPECIES = new tokenId(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_TERMINAL = new tokenId(2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_BOUNDS = new tokenId(3);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_LPAREN = new tokenId(4);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_RPAREN = new tokenId(5);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_COMMA = new tokenId(6);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_IF = new tokenId(7);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_AND = new tokenId(8);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_THEN = new tokenId(9);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_LTE = new tokenId(10);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_MOD = new tokenId(11);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_COMPONENTS = new tokenId(12);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_NULL = new tokenId(13);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_EOF = new tokenId(14);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_ARROW = new tokenId(15);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_PLUS = new tokenId(16);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_END = new tokenId(17);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_LBRACKET = new tokenId(18);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_RBRACKET = new tokenId(19);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_POINT = new tokenId(20);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_DIV = new tokenId(21);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_EQUAL = new tokenId(22);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_COLIN = new tokenId(23);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_REACTIONS = new tokenId(24);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_INVARIANTS = new tokenId(25);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_GOALS = new tokenId(26);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_NamePrime = new tokenId(27);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_Name = new tokenId(28);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_Count = new tokenId(29);

        /// <summary>
        /// Tags 30 and 31 follow the named token cases and mark the end-of-input and error
        /// identifiers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_end_of_input = new tokenId(30);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_error = new tokenId(31);

        /// <summary>
        /// The constructor is internal, so code outside the assembly can only obtain the shared
        /// instances, never a new tag.
        /// </summary>
        [DebuggerNonUserCode]
        internal tokenId(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Returns the shared instance, not a new object.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static tokenId TOKEN_INPUT
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_TOKEN_INPUT;
            }
        }

        /// <summary>
        /// Case test that compares Tag with 0, the tag given to _unique_TOKEN_INPUT.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_INPUT
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        /// <summary>
        /// Returns the shared instance created with tag 1.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static tokenId TOKEN_SPECIES
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_TOKEN_SPECIES;
            }
        }

        /// <summary>
        /// Case test that compares Tag with 1, the tag given to _unique_TOKEN_SPECIES.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_SPECIES
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }
    }

}
