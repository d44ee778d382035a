/*
 * Defines the reaction record: an id, a coefficient list for reactants and one for products, and a
 * rate stored as a (numerator, denominator) pair. Instances are immutable and compare
 * structurally. Ordering looks at the id first, then reactants, then products, then rate. Equality
 * checks the same four fields, and hashing folds them into one integer.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;

[CompilationMapping(SourceConstructFlags.Module)]
public static class Reactions
{
    /// <summary>
    /// A reaction: its id, one coefficient per species index for the reactants and the products,
    /// and its rate as a reduced fraction (numerator, denominator).
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Reaction : IEquatable<Reaction>, IStructuralEquatable, IComparable<Reaction>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backs id. Comparison and equality check it first, so reactions with different ids are
        /// ordered by id alone.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int identifier;

        /// <summary>
        /// Backs reactants, which holds one coefficient per species index. It is compared element
        /// by element, and the first coefficient that differs decides.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<long> reactantCounts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<long> productCounts;

        /// <summary>
        /// Equality compares the two numbers directly, so (1, 2) and (2, 4) are unequal. Equal
        /// rates only match when both are reduced, as Rationals.fromInts reduces them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Tuple<long, long> rateFraction;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int id => identifier;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpList<long> reactants => reactantCounts;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpList<long> products => productCounts;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public Tuple<long, long> rate => rateFraction;

        /// <summary>
        /// Stores its arguments as given. It does not check that the two lists have the same length
        /// or that the rate is reduced.
        /// </summary>
        public Reaction(int id, FSharpList<long> reactants, FSharpList<long> products, Tuple<long, long> rate)
        {
            this.identifier = id;
            this.reactantCounts = reactants;
            this.productCounts = products;
            this.rateFraction = rate;
        }

        public override string ToString()
        {
            // The text comes from F#'s structured %+A formatter applied to this record, which
            // lists its fields and their values.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Reaction, string>, Unit, string, string, Reaction>("%+A")).Invoke(this);
        }

        public int CompareTo(Reaction obj)
        {
            // The generic comparer compares the lists and the rate tuple structurally.
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            // The cast throws when obj is not a Reaction. A null obj passes through and then sorts
            // below this reaction, giving 1.
            return CompareTo((Reaction)obj);
        }

        /// <summary>
        /// Field by field: id, reactants, products, then rate.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            Reaction other = (Reaction)obj;
            if (this != null)
            {
                if (other != null)
                {
                    // Example: ids 1 and 3 give a negative result whatever the other fields hold.
                    int num = Operators.Compare(identifier, other.identifier);
                    if (num != 0)
                    {
                        return num;
                    }

                    // Example: reactants [0; 1; 1] and [0; 2; 0] are decided at the second
                    // element, 1 against 2, so the result is negative.
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, reactantCounts, other.reactantCounts);
                    if (num != 0)
                    {
                        return num;
                    }

                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, productCounts, other.productCounts);
                    if (num != 0)
                    {
                        return num;
                    }

                    // Rates are ordered by numerator, then denominator, not by value. So (1, 3)
                    // sorts after (1, 2), although 1/3 is less than 1/2.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, rateFraction, other.rateFraction);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hashes = 0;
                // Fields are folded in the reverse of the comparison order: rate, products,
                // reactants, then id. Each step adds the field's hash, the running value shifted
                // both ways, and a fixed constant.
                hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, rateFraction) + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, productCounts) + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, reactantCounts) + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (identifier + ((hashes << 6) + (hashes >> 2)));
                return hashes;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            // Uses the same generic equality comparer as Equals(Reaction), so equal reactions get
            // equal hashes.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                // A null obj or one of another type gives false.
                if (obj is Reaction reaction)
                {
                    // The conditions short-circuit, so a differing id skips the list and rate
                    // comparisons.
                    return identifier == reaction.identifier
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, reactantCounts, reaction.reactantCounts)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, productCounts, reaction.productCounts)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, rateFraction, reaction.rateFraction);
                }

                return false;
            }

            return obj == null;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(Reaction obj)
        {
            return Equals(obj, LanguagePrimitives.GenericEqualityComparer);
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            // Unlike CompareTo(object), a non-Reaction argument gives false here instead of
            // throwing.
            if (obj is Reaction obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }
}
