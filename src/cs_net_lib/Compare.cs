/*
 * Compares doubles with an absolute tolerance of 0.001; every relation derives from EQ, GT or LT,
 * so they all agree on which values count as equal.
 */
using System;

namespace cs_net_lib
{
    public static class Compare
    {
        private const double Tolerance = 0.001;

        public static bool EQ(double a, double b) { return Math.Abs(a - b) <= Tolerance; }
        public static bool NE(double a, double b) { return !EQ(a, b); }
        /// <summary>
        /// GT(1.0005, 1.0) is false, because 1.0005 is not above 1.001.
        /// </summary>
        public static bool GT(double a, double b) { return a > b + Tolerance; }
        public static bool LT(double a, double b) { return a < b - Tolerance; }
        public static bool GE(double a, double b) { return !LT(a, b); }
        public static bool LE(double a, double b) { return !GT(a, b); }
        public static bool NZ(double a) { return Math.Abs(a) > Tolerance; }
    }
}
