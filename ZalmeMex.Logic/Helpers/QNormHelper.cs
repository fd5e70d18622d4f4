/*
 * Converts a probability to the matching standard normal quantile in double arithmetic. It uses
 * one rational polynomial for the centre of the range and another, mirrored, for both tails, then
 * returns the result as decimal.
 */
using System;

namespace ZalmeMex.Logic.Helpers
{
    /// <summary>
    /// Quantile of the standard normal distribution (like R's qnorm), e.g. 0.95 gives about 1.645.
    /// </summary>
    public static class QNormHelper
    {
        /// <summary>
        /// A and B are the numerator and denominator coefficients for the central branch; C and D
        /// serve both tails.
        /// </summary>
        private static readonly double[] A =
        {
            -3.969683028665376e+01, 2.209460984245205e+02, -2.759285104469687e+02,
            1.383577518672690e+02, -3.066479806614716e+01, 2.506628277459239e+00
        };

        private static readonly double[] B =
        {
            -5.447609879822406e+01, 1.615858368580409e+02, -1.556989798598866e+02,
            6.680131188771972e+01, -1.328068155288572e+01
        };

        private static readonly double[] C =
        {
            -7.784894002430293e-03, -3.223964580411365e-01, -2.400758277161838e+00,
            -2.549732539343734e+00, 4.374664141464968e+00, 2.938163982698783e+00
        };

        private static readonly double[] D =
        {
            7.784695709041462e-03, 3.224671290700398e-01, 2.445134137142996e+00,
            3.754408661907416e+00
        };

        /// <summary>
        /// Returns z such that P(X &lt;= z) = probability for a standard normal X (rational
        /// approximation by P. J. Acklam).
        /// </summary>
        public static decimal Count(decimal probability)
        {
            var p = (double)probability;
            // Break point between the tails and the centre; e.g. 0.95 lies in the centre, so q =
            // 0.45, r = 0.2025 and z is about 1.645, while 0.01 is a lower-tail value giving about
            // -2.326.
            const double low = 0.02425;
            const double high = 1 - low;
            double q, r, z;

            if (p < low)
            {
                q = Math.Sqrt(-2 * Math.Log(p));
                z = (((((C[0] * q + C[1]) * q + C[2]) * q + C[3]) * q + C[4]) * q + C[5]) /
                    ((((D[0] * q + D[1]) * q + D[2]) * q + D[3]) * q + 1);
            }
            else if (p <= high)
            {
                q = p - 0.5;
                r = q * q;
                z = (((((A[0] * r + A[1]) * r + A[2]) * r + A[3]) * r + A[4]) * r + A[5]) * q /
                    (((((B[0] * r + B[1]) * r + B[2]) * r + B[3]) * r + B[4]) * r + 1);
            }
            else
            {
                // The upper tail mirrors the lower one through 1 - p and a sign flip, so Count(1 -
                // p) is about -Count(p).
                q = Math.Sqrt(-2 * Math.Log(1 - p));
                z = -(((((C[0] * q + C[1]) * q + C[2]) * q + C[3]) * q + C[4]) * q + C[5]) /
                    ((((D[0] * q + D[1]) * q + D[2]) * q + D[3]) * q + 1);
            }

            // A probability of 0, 1 or outside that range gives NaN, and the cast to decimal then
            // throws OverflowException.
            return (decimal)z;
        }
    }
}
