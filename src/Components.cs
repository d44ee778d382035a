/*
 * Defines the value types for conditions and reaction components, with structural equality,
 * ordering and hashing so they can be stored in F# sets and compared by content. There are two
 * tag-only unions, StartEnd and Comparator, and four records: SpeciesScale, CondTerm, Cond and
 * Component. They nest inward: a Component holds sets of Cond, each Cond holds a set of CondTerm,
 * and each CondTerm wraps a SpeciesScale and a StartEnd. A Component can also hold two child
 * Components, so its equality, ordering and hashing recurse through the child tree. The static
 * helpers at the top hold Component's hash and the tail of its ordering, and Component's own
 * methods call them.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using static Reactions;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Components
{
    /// <summary>
    /// Mixes all seven Component fields into one int, using the same shift-and-add step as the
    /// other record hashes. Fields go in reverse declaration order: children, bounds, terminal,
    /// goals, invariants, reactions, then name. Every field except name is hashed through comp, so
    /// a caller's comparer reaches nested Conds and child Components.
    /// </summary>
    internal static int ComputeComponentHash(IEqualityComparer comp, Component component, Unit unitVar)
    {
        // The running value starts at 0. Each step adds the previous value shifted left 6 and
        // right 2, then adds a fixed constant, so field order affects the result.
        int hashes = 0;
        // With the hash starting at 0, the first step gives the constant plus the children hash.
        // When children is None, F# represents the option as null and the generic hash yields 0,
        // so the value is just the constant. In the default unchecked context, these additions
        // wrap on overflow rather than throw.
        hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, component.childPair) + ((hashes << 6) + (hashes >> 2)));
        // bounds is an F# list, which hashes itself structurally through comp.
        hashes = -1640531527 + (component.boundSets.GetHashCode(comp) + ((hashes << 6) + (hashes >> 2)));
        hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, component.terminalSet) + ((hashes << 6) + (hashes >> 2)));
        hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, component.goalSet) + ((hashes << 6) + (hashes >> 2)));
        hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, component.invariantSet) + ((hashes << 6) + (hashes >> 2)));
        hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, component.reactionSet) + ((hashes << 6) + (hashes >> 2)));
        // The name is hashed with string.GetHashCode rather than through comp, matching the
        // ordinal string.Equals used by Component equality.
        string label = component.label;
        // A null name contributes 0 instead of throwing.
        int labelHash = label == null ? 0 : label.GetHashCode();
        hashes = -1640531527 + (labelHash + ((hashes << 6) + (hashes >> 2)));
        return hashes;
    }

    /// <summary>
    /// The rest of a Component's ordering once name and reactions tie, with the default generic
    /// comparer.
    /// </summary>
    internal static int CompareRemainingFields(Component component, Component other, Unit unitVar)
    {
        // Used by Component.CompareTo(Component). It supplies LanguagePrimitives.GenericComparer
        // so that path matches the structural overload called with the default comparer.
        return CompareRemainingFieldsWith(LanguagePrimitives.GenericComparer, component, other, unitVar);
    }

    /// <summary>
    /// The rest of a Component's ordering once name and reactions tie: invariants, goals,
    /// terminal, bounds, then children, each through comp.
    /// </summary>
    internal static int CompareRemainingFieldsWith(IComparer comp, Component component, Component other, Unit unitVar)
    {
        // Each step returns as soon as a field differs, so later fields are only compared on a
        // tie. The F# sets here compare by content, not by reference.
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, component.invariantSet, other.invariantSet);
        if (num != 0)
        {
            return num;
        }

        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, component.goalSet, other.goalSet);
        if (num != 0)
        {
            return num;
        }

        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, component.terminalSet, other.terminalSet);
        if (num != 0)
        {
            return num;
        }

        // bounds is a list of sets, so it is compared through the list's own structural CompareTo
        // with comp, element by element.
        num = component.boundSets.CompareTo(other.boundSets, comp);
        if (num != 0)
        {
            return num;
        }

        // children is compared last. A None option is null at runtime and sorts before any Some.
        // When both are Some, the pair of child Components is compared in turn, so this call
        // recurses into the child tree.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, component.childPair, other.childPair);
    }

    /// <summary>
    /// Two-case union with no data per case. Reach has tag 0 and Init has tag 1, and equality,
    /// ordering and hashing all use the tag alone.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class StartEnd : IEquatable<StartEnd>, IStructuralEquatable, IComparable<StartEnd>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// Public constants that match the _tag values, so callers can switch on Tag.
        /// </summary>
        public static class Tags
        {
            public const int Reach = 0;
            public const int Init = 1;
        }

        /// <summary>
        /// Case discriminator; 0 means Reach and 1 means Init.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Shared instance returned by every read of Reach. Init has its own shared instance below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly StartEnd _unique_Reach = new StartEnd(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly StartEnd _unique_Init = new StartEnd(1);

        /// <summary>
        /// Returns the cached instance instead of allocating. Equality does not rely on this,
        /// because it compares tags.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static StartEnd Reach => _unique_Reach;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsReach => Tag == 0;

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static StartEnd Init => _unique_Init;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInit => Tag == 1;

        /// <summary>
        /// Exposes _tag unchanged, so it agrees with the Tags constants.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Internal, so outside the assembly, values come only through Reach and Init.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        internal StartEnd(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Text for the debugger display attribute, produced by the F# %A structured formatter with
        /// a print width option.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        [CompilerGenerated]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<StartEnd, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Formats the case with F# %A structured printing, for example printing the case name.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<StartEnd, string>, Unit, string, string, StartEnd>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by tag difference. Reach compared to Init gives 0 - 1 = -1, so Reach sorts first.
        /// Init compared to Reach gives 1, and equal cases give 0. A null argument sorts below any
        /// instance.
        /// </summary>
        public int CompareTo(StartEnd obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num != num2)
                    {
                        return num - num2;
                    }

                    return 0;
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-StartEnd. A null argument casts to null
        /// and the typed overload returns 1.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            return CompareTo((StartEnd)obj);
        }

        /// <summary>
        /// comp is not consulted, because the tag is a plain int; the result matches the typed
        /// CompareTo.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            StartEnd other = (StartEnd)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int num = _tag;
                    int num2 = other._tag;
                    if (num != num2)
                    {
                        return num - num2;
                    }

                    return 0;
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The hash is the tag itself: Reach hashes to 0 and Init to 1. comp is not consulted.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }

            return 0;
        }

        /// <summary>
        /// Same value as the structural overload called with the generic equality comparer.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// True only for another StartEnd with the same tag; any other object type gives false.
        /// comp is not used.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj is StartEnd other)
                {
                    int num = _tag;
                    int num2 = other._tag;
                    return num == num2;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Compares tags, so two instances built separately with the same tag are equal.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(StartEnd obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    return num == num2;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// A null or a non-StartEnd object gives false; otherwise the typed Equals decides.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            if (obj is StartEnd obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>* Solution? species reference with a constant multiplier</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SpeciesScale : IEquatable<SpeciesScale>, IStructuralEquatable, IComparable<SpeciesScale>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// Constant multiplier applied to the species. It is a BigInteger, so any size is allowed
        /// without int overflow.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BigInteger multiplier;

        /// <summary>
        /// Species identifier as an int, used as the tie-break in ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int speciesId;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public BigInteger mul => multiplier;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int species => speciesId;

        /// <summary>
        /// Stores both values unchanged; no range check is made on either.
        /// </summary>
        public SpeciesScale(BigInteger mul, int species)
        {
            this.multiplier = mul;
            this.speciesId = species;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<SpeciesScale, string>, Unit, string, string, SpeciesScale>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by multiplier first, then by species. For example, (mul 2, species 7) sorts
        /// before (mul 3, species 1) because 2 &lt; 3 settles it before species is read.
        /// </summary>
        public int CompareTo(SpeciesScale obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, multiplier, obj.multiplier);
                    // A nonzero result of either sign returns at once; only an exact multiplier
                    // tie reaches the species comparison.
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    // Species ids break ties with F# int comparison.
                    return Operators.Compare(speciesId, obj.speciesId);
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            return CompareTo((SpeciesScale)obj);
        }

        /// <summary>
        /// comp is applied to the multiplier only; the species id is always compared as a plain
        /// int.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            SpeciesScale other = (SpeciesScale)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, multiplier, other.multiplier);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    return Operators.Compare(speciesId, other.speciesId);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Mixes species first, then multiplier: the reverse of the comparison order. With species
        /// 5, the first step gives the constant plus 5. That value is then shifted, added to the
        /// multiplier hash, and offset by the constant again.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hashes = 0;
                hashes = -1640531527 + (speciesId + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, multiplier) + ((hashes << 6) + (hashes >> 2)));
                return hashes;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Requires another SpeciesScale with an equal multiplier under comp and the same species
        /// id. Any other object type gives false.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj is SpeciesScale speciesScale)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, multiplier, speciesScale.multiplier))
                    {
                        return speciesId == speciesScale.speciesId;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Uses F# equivalence-relation equality on the multiplier, then plain int equality on the
        /// species.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(SpeciesScale obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(multiplier, obj.multiplier))
                    {
                        return speciesId == obj.speciesId;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            if (obj is SpeciesScale obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>* Comparator for inequalities</summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class Comparator : IEquatable<Comparator>, IStructuralEquatable, IComparable<Comparator>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// Public constants for the two cases: Eq is 0 and LTE is 1, matching _tag.
        /// </summary>
        public static class Tags
        {
            public const int Eq = 0;
            public const int LTE = 1;
        }

        /// <summary>
        /// Case discriminator; equality, ordering and hashing read only this.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Shared instance behind Eq. LTE has its own shared instance below, so reading a case does
        /// not allocate.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Comparator _unique_Eq = new Comparator(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Comparator _unique_LTE = new Comparator(1);

        /// <summary>
        /// Returns the cached Eq instance.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Comparator Eq => _unique_Eq;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsEq => Tag == 0;

        /// <summary>
        /// Returns the cached LTE instance.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Comparator LTE => _unique_LTE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLTE => Tag == 1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Internal, so other assemblies obtain values only through Eq and LTE.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        internal Comparator(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Debugger text from the F# %A formatter with a print width option.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        [CompilerGenerated]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Comparator, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Prints the case through F# %A structured formatting.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Comparator, string>, Unit, string, string, Comparator>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by tag difference: Eq (0) against LTE (1) gives -1, so Eq sorts first. A null
        /// argument sorts below any instance.
        /// </summary>
        public int CompareTo(Comparator obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num != num2)
                    {
                        return num - num2;
                    }

                    return 0;
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The cast throws for a non-Comparator; a null argument reaches the typed overload and
        /// gives 1.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            return CompareTo((Comparator)obj);
        }

        /// <summary>
        /// comp is ignored because only the int tag is compared; the result matches the typed
        /// overload.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            Comparator other = (Comparator)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int num = _tag;
                    int num2 = other._tag;
                    if (num != num2)
                    {
                        return num - num2;
                    }

                    return 0;
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The hash equals the tag: Eq hashes to 0 and LTE to 1.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// True only for another Comparator with the same tag; other object types give false.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj is Comparator other)
                {
                    int num = _tag;
                    int num2 = other._tag;
                    return num == num2;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Tag equality only, so separately built instances of the same case are equal.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(Comparator obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    return num == num2;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// A null or a non-Comparator object gives false.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            if (obj is Comparator obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>* term in a condition, which is a single species term in a comparison.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CondTerm : IEquatable<CondTerm>, IStructuralEquatable, IComparable<CondTerm>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// The species and multiplier this term reads; compared first in ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SpeciesScale speciesScale;

        /// <summary>
        /// Whether the term refers to the Reach or the Init side.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal StartEnd boundary;

        /// <summary>
        /// Integer modulo value; compared last and hashed first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int modulus;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public SpeciesScale scale => speciesScale;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public StartEnd startEnd => boundary;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int modulo => modulus;

        /// <summary>
        /// Stores all three values as given; neither reference is checked for null.
        /// </summary>
        public CondTerm(SpeciesScale scale, StartEnd startEnd, int modulo)
        {
            this.speciesScale = scale;
            this.boundary = startEnd;
            this.modulus = modulo;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CondTerm, string>, Unit, string, string, CondTerm>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by scale (multiplier, then species), then by startEnd (Reach before Init), then
        /// by modulo. The first field that differs decides.
        /// </summary>
        public int CompareTo(CondTerm obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = speciesScale.CompareTo(obj.speciesScale, LanguagePrimitives.GenericComparer);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    // Reached only when the scales tie, so startEnd ranks below scale in the
                    // order.
                    int num2 = boundary.CompareTo(obj.boundary, LanguagePrimitives.GenericComparer);
                    if (num2 < 0)
                    {
                        return num2;
                    }

                    if (num2 > 0)
                    {
                        return num2;
                    }

                    // modulo only matters when both scale and startEnd are equal.
                    return Operators.Compare(modulus, obj.modulus);
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            return CompareTo((CondTerm)obj);
        }

        /// <summary>
        /// Passes comp down to the nested SpeciesScale and StartEnd comparisons; modulo is compared
        /// as a plain int.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            CondTerm other = (CondTerm)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int num = speciesScale.CompareTo(other.speciesScale, comp);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    int num2 = boundary.CompareTo(other.boundary, comp);
                    if (num2 < 0)
                    {
                        return num2;
                    }

                    if (num2 > 0)
                    {
                        return num2;
                    }

                    return Operators.Compare(modulus, other.modulus);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Mixes in reverse field order: modulo, then startEnd, then scale. Each nested hash uses
        /// the same comp.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hashes = 0;
                hashes = -1640531527 + (modulus + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (boundary.GetHashCode(comp) + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (speciesScale.GetHashCode(comp) + ((hashes << 6) + (hashes >> 2)));
                return hashes;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// All three fields must match, with the nested values compared through comp; the chain
        /// stops at the first mismatch.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj is CondTerm condTerm)
                {
                    if (speciesScale.Equals(condTerm.speciesScale, comp))
                    {
                        if (boundary.Equals(condTerm.boundary, comp))
                        {
                            return modulus == condTerm.modulus;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Same field checks as the structural overload, using each nested type's typed Equals.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(CondTerm obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (speciesScale.Equals(obj.speciesScale))
                    {
                        if (boundary.Equals(obj.boundary))
                        {
                            return modulus == obj.modulus;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            // A null or a non-CondTerm object gives false.
            if (obj is CondTerm obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>* Condition in CRN</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Cond : IEquatable<Cond>, IStructuralEquatable, IComparable<Cond>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// The condition's terms. As an F# set, it keeps them ordered by CondTerm.CompareTo with no
        /// duplicates.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpSet<CondTerm> termSet;

        /// <summary>
        /// Eq or LTE, telling how the terms are compared; it ranks after the terms in ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Comparator comparison;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpSet<CondTerm> terms => termSet;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Comparator comp => comparison;

        /// <summary>
        /// Stores the set and the comparator as given.
        /// </summary>
        public Cond(FSharpSet<CondTerm> terms, Comparator comp)
        {
            this.termSet = terms;
            this.comparison = comp;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Cond, string>, Unit, string, string, Cond>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Compares the term sets by content first; the comparator only decides between Conds with
        /// equal term sets.
        /// </summary>
        public int CompareTo(Cond obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, termSet, obj.termSet);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    // Comparator ordering puts Eq before LTE when the terms tie.
                    return comparison.CompareTo(obj.comparison, LanguagePrimitives.GenericComparer);
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            return CompareTo((Cond)obj);
        }

        /// <summary>
        /// Passes comp into the term-set comparison and on to the comparator.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            Cond other = (Cond)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, termSet, other.termSet);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    return this.comparison.CompareTo(other.comparison, comp);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Mixes the comparator first, then the term set: the reverse of the comparison order.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hashes = 0;
                hashes = -1640531527 + (this.comparison.GetHashCode(comp) + ((hashes << 6) + (hashes >> 2)));
                hashes = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, termSet) + ((hashes << 6) + (hashes >> 2)));
                return hashes;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The term sets must be equal under comp, and then the comparators must match.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj is Cond cond)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, termSet, cond.termSet))
                    {
                        return this.comparison.Equals(cond.comparison, comp);
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Uses F# equivalence-relation equality for the term set and the typed Comparator.Equals
        /// for the comparator.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(Cond obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(termSet, obj.termSet))
                    {
                        return comparison.Equals(obj.comparison);
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            // A null or a non-Cond object gives false.
            if (obj is Cond obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }

    /// <summary>
    /// Reaction Component<br />
    /// *     name is the name of the reaction component<br />
    /// *     reactions is the set of reactions in the component<br />
    /// *     invariants is a set of tuples for invariants. Each tuple is a set of conditions for each of last 2 gens to satisfy then a bool where true is meaning equals indicating equality and false greater.<br />
    /// *     goals is a set of tuples for goals. Each tuple is a set of conditions for each of last 2 gens to first satisfy then a bool where true is meaning equals indicating equality and false greater.<br />
    /// *     terminals is a set of tuples for terminal goals. Each tuple is a set of conditions to terminate, and a final state.<br />
    /// *     bounds are a list of bounds in each generation, where each location in the set is a species and its upper bound<br />
    /// *     children is the name of the two next components in this composition, or none for a single module<br />
    /// * </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Component : IEquatable<Component>, IStructuralEquatable, IComparable<Component>, System.IComparable, IStructuralComparable
    {
        /// <summary>
        /// Component name; compared ordinally and checked first in both ordering and equality.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string label;

        /// <summary>
        /// Reactions of this component; the second key in ordering and equality.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpSet<Reaction> reactionSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpSet<Tuple<FSharpSet<Cond>, FSharpSet<Cond>, bool>> invariantSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpSet<Tuple<FSharpSet<Cond>, FSharpSet<Cond>, bool>> goalSet;

        /// <summary>
        /// Each element pairs a set of conditions with a list of reactions. It is compared and
        /// hashed structurally like the other sets.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpSet<Tuple<FSharpSet<Cond>, FSharpList<Reaction>>> terminalSet;

        /// <summary>
        /// A list, not a set, so its order and any repeated entries count in equality and ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<FSharpSet<SpeciesScale>> boundSets;

        /// <summary>
        /// Optional pair of child Components. Because the child type is Component, equality,
        /// ordering and hashing recurse into the whole child tree.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Tuple<Component, Component>> childPair;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string name => label;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpSet<Reaction> reactions => reactionSet;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpSet<Tuple<FSharpSet<Cond>, FSharpSet<Cond>, bool>> invariants => invariantSet;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpSet<Tuple<FSharpSet<Cond>, FSharpSet<Cond>, bool>> goals => goalSet;

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpSet<Tuple<FSharpSet<Cond>, FSharpList<Reaction>>> terminal => terminalSet;

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpList<FSharpSet<SpeciesScale>> bounds => boundSets;

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<Tuple<Component, Component>> children => childPair;

        /// <summary>
        /// Stores every argument unchanged; nothing is copied or checked.
        /// </summary>
        public Component(string name, FSharpSet<Reaction> reactions, FSharpSet<Tuple<FSharpSet<Cond>, FSharpSet<Cond>, bool>> invariants, FSharpSet<Tuple<FSharpSet<Cond>, FSharpSet<Cond>, bool>> goals, FSharpSet<Tuple<FSharpSet<Cond>, FSharpList<Reaction>>> terminal, FSharpList<FSharpSet<SpeciesScale>> bounds, FSharpOption<Tuple<Component, Component>> children)
        {
            this.label = name;
            this.reactionSet = reactions;
            this.invariantSet = invariants;
            this.goalSet = goals;
            this.terminalSet = terminal;
            this.boundSets = bounds;
            this.childPair = children;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Component, string>, Unit, string, string, Component>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by name with ordinal comparison, then by reactions. Only on a tie does it move on
        /// to the shared helper for the other five fields.
        /// </summary>
        public int CompareTo(Component obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Ordinal comparison treats a null name as lower than any string and two nulls
                    // as equal. "B" sorts before "a" because the code unit 66 is below 97.
                    int num = string.CompareOrdinal(label, obj.label);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    // Reaction sets are compared by content with the default generic comparer.
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, reactionSet, obj.reactionSet);
                    if (num2 < 0)
                    {
                        return num2;
                    }

                    if (num2 > 0)
                    {
                        return num2;
                    }

                    // Ties on name and reactions are broken by Components.CompareRemainingFields,
                    // which receives the default generic comparer implicitly; the structural
                    // overload below passes its own comparer to CompareRemainingFieldsWith instead.
                    return Components.CompareRemainingFields(this, obj, null);
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj)
        {
            return CompareTo((Component)obj);
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int CompareTo(object obj, IComparer comp)
        {
            Component other = (Component)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int num = string.CompareOrdinal(label, other.label);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, reactionSet, other.reactionSet);
                    if (num2 < 0)
                    {
                        return num2;
                    }

                    if (num2 > 0)
                    {
                        return num2;
                    }

                    // Continues with invariants, goals, terminal, bounds and children, all through
                    // the same comp.
                    return Components.CompareRemainingFieldsWith(comp, this, other, null);
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Delegates to the shared helper, which hashes the same seven fields that equality checks.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                // Passing comp keeps nested Cond and child Component hashes under the caller's
                // comparer.
                return Components.ComputeComponentHash(comp, this, null);
            }

            return 0;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks fields in declaration order: name, reactions, invariants, goals, terminal,
        /// bounds, children. It stops at the first mismatch, so child Components are only visited
        /// when every other field matches.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj is Component component)
                {
                    if (string.Equals(label, component.label))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, reactionSet, component.reactionSet))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, invariantSet, component.invariantSet))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, goalSet, component.goalSet))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, terminalSet, component.terminalSet))
                                    {
                                        // bounds uses the list's own structural Equals with comp,
                                        // called through the object overload.
                                        if (boundSets.Equals((object)component.boundSets, comp))
                                        {
                                            // A Some pair of children leads to the children's own
                                            // Equals, so the check recurses down the tree.
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, childPair, component.childPair);
                                        }

                                        return false;
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public bool Equals(Component obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(label, obj.label))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(reactionSet, obj.reactionSet))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(invariantSet, obj.invariantSet))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(goalSet, obj.goalSet))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(terminalSet, obj.terminalSet))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(boundSets, obj.boundSets))
                                        {
                                            // Two None children are both null and compare equal;
                                            // None against Some gives false.
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(childPair, obj.childPair);
                                        }

                                        return false;
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            if (obj is Component obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }
}
