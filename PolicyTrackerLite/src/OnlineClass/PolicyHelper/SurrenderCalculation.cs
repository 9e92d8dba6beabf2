using static Policy_Tracker_Lite.OnlineClass.PolicyHelper.SurrenderValues;

namespace Policy_Tracker_Lite.OnlineClass.PolicyHelper
{
    public class SurrenderCalculation
    {
        /// <summary>
        /// "vested/paidup/surrender/loan/interim" in whole rupees, set by DoSurrender.
        /// </summary>
        public string LoanHtmlSource { get; set; }

        public void DoSurrender(ObjectClass.PolicyData po)
        {
            var Plan = App.NewDatabase.GetPlan(po.PolicyPlan);
            double Sum = ToDouble(po.PolicySum);
            int Months = ModeMonths(po.PolicyMode.Substring(0, 1));
            int Payable = (int)(ToDouble(po.PolicyPayingTerm) * 12) / Months;
            int Paid = PaidInstalments(po.PolicyCom, po.PolicyNextDue, Months, Payable);

            // Vested bonus: the bonus rate per thousand sum assured for each full year of premiums paid.
            double Vested = Sum / 1000 * Plan.BonusRate * (Paid * Months / 12);
            // Paid-up value: the sum assured in proportion to the instalments paid.
            double PaidUp = Sum * Paid / Payable;
            // Surrender value: paid-up value plus vested bonus, times the plan's surrender factor.
            double Surrender = (PaidUp + Vested) * Plan.SurrenderFactor;
            // Loan: the plan's share of the surrender value.
            double Loan = Surrender * Plan.LoanRate;
            // Interim bonus: one year at the plan's interim rate per thousand sum assured.
            double Interim = Sum / 1000 * Plan.InterimBonusRate;

            LoanHtmlSource = string.Join("/", Rupees(Vested), Rupees(PaidUp), Rupees(Surrender), Rupees(Loan), Rupees(Interim));
        }
    }
}
