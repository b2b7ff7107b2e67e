/*
 * Rounds a value to a multiple of a step, for double or decimal, using floor, ceiling or
 * Math.Round as chosen by TipoArrotondamento. The two-argument double overload uses Matematico.
 */
using System;
using System.Runtime.CompilerServices;

namespace ManagedFramework.Utility
{
    public class Arrotonda
    {
        public static double Round(double valore, double arrotondamento)
        {
            return Round(valore, arrotondamento, TipoArrotondamento.Matematico);
        }

        /// <summary>
        /// Divides by the step, rounds the quotient and multiplies back. For example, Round(7.3,
        /// 0.5, Eccesso) gives 7.3/0.5 = 14.6, ceiling 15, result 7.5. An exact multiple is
        /// returned unchanged, and a direction not listed leaves the quotient unrounded.
        /// </summary>
        public static double Round(double valore, double arrotondamento, TipoArrotondamento direzione)
        {
            double valore_fin = valore / arrotondamento;
            if (Math.Floor(valore_fin) == valore_fin)
                return valore;

            switch (direzione)
            {
                case TipoArrotondamento.Difetto: valore_fin = Math.Floor(valore_fin); break;
                case TipoArrotondamento.Eccesso: valore_fin = Math.Ceiling(valore_fin); break;
                // Math.Round without a mode sends halves to the even neighbour, so a quotient of
                // 2.5 becomes 2 and 3.5 becomes 4.
                case TipoArrotondamento.Matematico: valore_fin = Math.Round(valore_fin); break;
            }

            return valore_fin * arrotondamento;
        }

        public static decimal Floor(decimal d)
        {
            return decimal.Floor(d);
        }

        internal static decimal opNegate(decimal d)
        {
            return decimal.Negate(d);
        }

        public static decimal Ceiling(decimal d)
        {
            // Negates the floor of the negation: Ceiling(2.3) = -Floor(-2.3) = -(-3) = 3.
            return opNegate(Floor(opNegate(d)));
        }

        /// <summary>
        /// Uses the same scheme as the double overload, with halves also going to even. A zero step
        /// throws DivideByZeroException for decimals.
        /// </summary>
        public static decimal Round(decimal valore, decimal arrotondamento, TipoArrotondamento direzione)
        {
            decimal valore_fin = valore / arrotondamento;
            if (Floor(valore_fin) == valore_fin)
                return valore;

            switch (direzione)
            {
                case TipoArrotondamento.Difetto: valore_fin = Floor(valore_fin); break;
                case TipoArrotondamento.Eccesso: valore_fin = Ceiling(valore_fin); break;
                case TipoArrotondamento.Matematico: valore_fin = Math.Round(valore_fin); break;
            }

            return valore_fin * arrotondamento;
        }
    }

}
