using System;
using static Policy_Tracker_Lite.OnlineClass.PolicyHelper.SurrenderValues;

namespace Policy_Tracker_Lite.OnlineClass.PolicyHelper
{
    /// <summary>
    /// Maturity figures in whole rupees from the sum assured, the term and the plan's rates.
    /// </summary>
    public class MaturityCalculation : ObjectClass.Maturity
    {
        public void NewMat(ObjectClass.PolicyData po)
        {
            var Plan = App.NewDatabase.GetPlan(po.PolicyPlan);
            double Thousands = ToDouble(po.PolicySum) / 1000;
            double Term = ToDouble(po.PolicyTerm);

            // Vested bonus: the bonus rate per thousand sum assured for every year of the term but the last.
            VBonus = Math.Round(Thousands * Plan.BonusRate * (Term - 1));
            // Interim bonus: the last year's bonus, at the interim rate.
            IBonus = Math.Round(Thousands * Plan.InterimBonusRate);
            // Final bonus: once, at the plan's final bonus rate per thousand.
            FinalBonus = Math.Round(Thousands * Plan.FinalBonusRate);
            // Loyalty addition: once, at the plan's loyalty rate per thousand.
            LoyltyAddition = Math.Round(Thousands * Plan.LoyaltyRate);
            // Guaranteed addition: the plan's rate per thousand for every year of the term.
            GuaranteedAddition = Math.Round(Thousands * Plan.GuaranteedRate * Term);
            // Total maturity: the sum assured plus all of the above.
            TotalMaturity = ToDouble(po.PolicySum) + VBonus + IBonus + FinalBonus + LoyltyAddition + GuaranteedAddition;
        }
    }
}
