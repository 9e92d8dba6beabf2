using System;
using System.Globalization;

namespace Policy_Tracker_Lite.OnlineClass.PolicyHelper
{
    /// <summary>
    /// Revival quotes and the small rules the policy calculations share.
    /// </summary>
    public static class SurrenderValues
    {
        /// <summary>
        /// Revival quote as on Today for a policy whose first unpaid instalment fell due on LapseDate (both
        /// dd/MM/yyyy): "lateFee*validTill*instalmentsDue*revivalAmount", amounts in whole rupees, the
        /// valid-till date as dd-MM-yyyy. Instalments count up to the last one of the paying term.
        /// </summary>
        public static string GetRevialDetails(string PlanNo, string ModeLetter, string Today, string LapseDate, double BasicPremium, DateTime Commencement, double GstRate, double PayingTerm)
        {
            var Plan = App.NewDatabase.GetPlan(PlanNo);
            int Months = ModeMonths(ModeLetter);
            var Day = DateTime.ParseExact(Today, "dd'/'MM'/'yyyy", CultureInfo.InvariantCulture);
            var Lapse = DateTime.ParseExact(LapseDate, "dd'/'MM'/'yyyy", CultureInfo.InvariantCulture);
            var LastDue = Commencement.AddMonths((int)(PayingTerm * 12) - Months);

            int Due = 0;
            double LateFee = 0;
            var Next = Lapse;
            while (Next <= Day && Next <= LastDue)
            {
                // Late fee: simple interest at the plan's yearly rate for each whole calendar month the instalment is overdue.
                LateFee += BasicPremium * Plan.InterestRate / 100 * CalendarMonths(Next, Day) / 12;
                Due++;
                Next = Lapse.AddMonths(Due * Months);
            }
            // Revival amount: the instalments due with GST, plus the late fee.
            double Revival = Due * BasicPremium * (1 + GstRate / 100) + LateFee;
            // Valid till: the month's end (the late fee grows monthly), or the day before the next instalment falls due if sooner.
            var ValidTill = new DateTime(Day.Year, Day.Month, 1).AddMonths(1).AddDays(-1);
            if (Next <= LastDue && Next.AddDays(-1) < ValidTill)
                ValidTill = Next.AddDays(-1);

            return string.Join("*", Rupees(LateFee), ValidTill.ToString("dd'-'MM'-'yyyy"), Due.ToString(CultureInfo.InvariantCulture), Rupees(Revival));
        }

        /// <summary>
        /// Months between instalments for a mode's first letter: Y 12, H 6, Q 3, M 1.
        /// </summary>
        public static int ModeMonths(string ModeLetter)
        {
            switch (ModeLetter.ToUpperInvariant())
            {
                case "Y": return 12;
                case "H": return 6;
                case "Q": return 3;
                case "M": return 1;
                default: throw new ArgumentException("Unknown premium mode " + ModeLetter);
            }
        }

        /// <summary>
        /// Instalments paid: those from commencement up to the next due date (yyyy-MM-dd), or all of them
        /// when the next due is not a date ("All Premiums Paid").
        /// </summary>
        public static int PaidInstalments(string Commencement, string NextDue, int Months, int Payable)
        {
            if (!DateTime.TryParseExact(NextDue, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime Next))
                return Payable;
            var Com = DateTime.ParseExact(Commencement, "yyyy'-'MM'-'dd", CultureInfo.InvariantCulture);
            return Math.Min(Payable, CalendarMonths(Com, Next) / Months);
        }

        static int CalendarMonths(DateTime From, DateTime To)
        {
            return (To.Year - From.Year) * 12 + To.Month - From.Month;
        }

        public static double ToDouble(string Text)
        {
            return Convert.ToDouble(Text, CultureInfo.InvariantCulture);
        }

        public static string Rupees(double Amount)
        {
            return Math.Round(Amount, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);
        }
    }
}
