using System;
using System.Numerics;
using Microsoft.FSharp.Core;

[CompilationMapping(SourceConstructFlags.Module)]
public static class Rationals
{
    /// <summary>
    /// The fraction n/d in lowest terms with a positive denominator, or None when d is 0. For
    /// example, 2/-4 gives (-1, 2).
    /// </summary>
    public static FSharpOption<Tuple<long, long>> fromInts(long n, long d)
    {
        if (d == 0L)
        {
            return null;
        }
        long g = (long)BigInteger.GreatestCommonDivisor(n, d) * Math.Sign(d);
        return FSharpOption<Tuple<long, long>>.Some(new Tuple<long, long>(n / g, d / g));
    }
}
