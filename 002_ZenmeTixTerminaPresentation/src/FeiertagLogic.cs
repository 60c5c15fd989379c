/*
 * Builds one year's public holidays into two lists: GetInstance adds the fixed dates directly and
 * derives the movable ones from Ostersonntag's Easter Sunday by day offsets, while Feiertag only
 * pairs a date with a name. Each call returns a fresh instance, so nothing is shared between
 * years.
 */
using System;
using System.Collections.Generic;

namespace ZenmeTix.Termina.BusinessLogic
{
    /// <summary>
    /// A public holiday: its date and its name.
    /// </summary>
    public class Feiertag
    {
        public DateTime Datum;
        public string Name;

        public Feiertag(DateTime datum, string name)
        {
            Datum = datum;
            Name = name;
        }
    }

    /// <summary>
    /// Germany's nationwide public holidays of one year: the fixed ones and those that move with
    /// Easter.
    /// </summary>
    public class FeiertagLogic
    {
        public List<Feiertag> FesteFeiertage = new List<Feiertag>();
        public List<Feiertag> VariableFeiertage = new List<Feiertag>();

        /// <summary>
        /// A year outside 1 to 9999 makes the DateTime constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static FeiertagLogic GetInstance(int jahr)
        {
            FeiertagLogic logic = new FeiertagLogic();
            logic.FesteFeiertage.Add(new Feiertag(new DateTime(jahr, 1, 1), "Neujahr"));
            logic.FesteFeiertage.Add(new Feiertag(new DateTime(jahr, 5, 1), "Tag der Arbeit"));
            logic.FesteFeiertage.Add(new Feiertag(new DateTime(jahr, 10, 3), "Tag der Deutschen Einheit"));
            logic.FesteFeiertage.Add(new Feiertag(new DateTime(jahr, 12, 25), "1. Weihnachtstag"));
            logic.FesteFeiertage.Add(new Feiertag(new DateTime(jahr, 12, 26), "2. Weihnachtstag"));

            DateTime ostern = Ostersonntag(jahr);
            logic.VariableFeiertage.Add(new Feiertag(ostern.AddDays(-2), "Karfreitag"));
            logic.VariableFeiertage.Add(new Feiertag(ostern.AddDays(1), "Ostermontag"));
            logic.VariableFeiertage.Add(new Feiertag(ostern.AddDays(39), "Christi Himmelfahrt"));
            // The offsets count from Easter Sunday: Good Friday is two days before, Ascension 39
            // days after and Whit Monday 50 days after.
            logic.VariableFeiertage.Add(new Feiertag(ostern.AddDays(50), "Pfingstmontag"));
            return logic;
        }

        /// <summary>
        /// Easter Sunday of the Gregorian calendar (Gauss's rule with its corrections).
        /// </summary>
        private static DateTime Ostersonntag(int jahr)
        {
            int a = jahr % 19;
            int b = jahr / 100;
            int c = jahr % 100;
            int d = b / 4;
            int e = b % 4;
            int f = (b + 8) / 25;
            int g = (b - f + 1) / 3;
            int h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4;
            int k = c % 4;
            int l = (32 + 2 * e + 2 * i - h - k) % 7;
            // m is 0 or 1 here, since a+11h+22l is at most 469; a 1 moves the date back one week.
            int m = (a + 11 * h + 22 * l) / 451;
            // Month and day come from one sum: its lowest value, 114, gives 114/31 = 3 and
            // 114%31+1 = 22, so March 22; for 2024, h=4, l=5 and m=0 give 123, so March 31.
            int monat = (h + l - 7 * m + 114) / 31;
            int tag = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(jahr, monat, tag);
        }
    }
}
