using System;
using System.Collections.Generic;
using System.Linq;

namespace App
{
    /// <summary>
    /// Properties of dry air at 101325 Pa for one whole degree Celsius.
    /// </summary>
    internal class RateRecord
    {
        /// <summary>Temperature in °C.</summary>
        public int Temperature;
        /// <summary>Density in kg/m³.</summary>
        public double Density;
        /// <summary>Specific heat in kJ/(kg·K).</summary>
        public double SpecificHeat;
    }

    /// <summary>
    /// Air properties from -15 °C to 50 °C, one record per whole degree; none outside that range.
    /// </summary>
    internal static class RateTable
    {
        private const double Pressure = 101325d;
        /// <summary>Specific gas constant of dry air in J/(kg·K).</summary>
        private const double GasConstant = 287.05;

        public static readonly List<RateRecord> Rates = Enumerable.Range(-15, 66).Select(t => new RateRecord
        {
            Temperature = t,
            Density = Pressure / (GasConstant * (t + 273.15)),
            SpecificHeat = SpecificHeat(t + 273.15) / 1000d,
        }).ToList();

        /// <summary>
        /// Specific heat of dry air in J/(kg·K) at an absolute temperature in K, as a fourth-degree
        /// polynomial fit.
        /// </summary>
        private static double SpecificHeat(double kelvin)
        {
            return 1.9327e-10 * Math.Pow(kelvin, 4) - 7.9999e-7 * Math.Pow(kelvin, 3) + 1.1407e-3 * kelvin * kelvin - 0.4489 * kelvin + 1057.5;
        }
    }
}
