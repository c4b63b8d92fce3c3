/*
 * Extension tests that count a double as zero when its distance from zero is under 1e-05: 0.000004
 * counts as zero, 0.00002 does not.
 */
using System;

namespace Ralnonor.DesktopTrader.Controls.Common
{
    public static class DoubleExt
    {
        private const double Tolerance = 1e-05;

        private static bool IsApproxEqual(this double v1, double v2)
        {
            return Math.Abs(v2 - v1) < Tolerance;
        }

        public static bool IsApproxZero(this double v1)
        {
            return IsApproxEqual(default(double), v1);
        }

        public static bool IsNotApproxZero(this double v1)
        {
            return !IsApproxEqual(default(double), v1);
        }        
    }
}
