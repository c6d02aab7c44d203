/*
 * Pairs a ratio kind with a float Value and a display Description. The constructor picks the text
 * in Arabic or English from App.Lang at that moment, so a later change to App.Lang does not update
 * existing instances.
 */
using System;

namespace DorsaLia
{
    public class Ratio
    {
        public RatioType Type;
        public float Value;
        /// <summary>
        /// Set only in the constructor; it stays null for kinds the switch has no case for.
        /// </summary>
        public string Description;

        public Ratio(RatioType type)
        {
            Type = type;
            // Only seven of the twelve kinds have a case; CashRatio, NetFixedAssetTurnover,
            // TotalAssetTurnover, ReturnOnAssets and RturnOnEquity leave Description null.
            switch (Type)
            {
                case RatioType.CurrentRatio:
                    // A Lang of 0 selects the Arabic text; any other value, not just 1, selects
                    // English.
                    if (App.Lang == 0)
                        Description = " نسبة السيولة المالية ومدي قدرة المؤسسة علي الوفاء بإلتزاماتها";
                    else Description = " Liquidity Ratio The Capability To Satisfy Company Dues";
                    break;
                case RatioType.InventoryTurnover:
                    if (App.Lang == 0)
                        Description = " معدل دوران البضاعة";
                    else Description = " Average Time To Sell Goods";
                    break;
                case RatioType.RecievableTurnover:
                    if (App.Lang == 0)
                        Description = " متوسط معدلات التحصيل من العملاء";
                    else Description = " Average Time To Convert Recievables To Cash";
                    break;
                case RatioType.PayableTurnover:
                    if (App.Lang == 0)
                        Description = " متوسط معدلات السداد للموردين";
                    else Description = " Average Time To Satisfy Payables";
                    break;
                case RatioType.CostOfSales:
                    if (App.Lang == 0)
                        Description = " نسبة تكلفة البضاعة المباعة إلي قيمة البيع";
                    else Description = " Sold Goods Cost To Sales Value";
                    break;
                case RatioType.GrossMargin:
                    if (App.Lang == 0)
                        Description = " نسبة ربح البضاعة المباعة إلي قيمة البيع";
                    else Description = " Sold Goods Profit To Sales Value";
                    break;
                case RatioType.OperatingExpenses:
                    if (App.Lang == 0)
                        Description = " نسبة المصروفات إلي قيمة البيع";
                    else Description = " Expenses To Sales Value";
                    break;
            }
            // Value is set to zero for every kind, so a new Ratio reads zero until a caller
            // assigns it.
            Value = 0;
        }

        /// <summary>
        /// Explicit numbers fix each kind's integer value, for example (RatioType)7 is CostOfSales;
        /// the switch above does not follow this order.
        /// </summary>
        public enum RatioType
        {
            CurrentRatio = 0,
            CashRatio = 1,
            RecievableTurnover = 2,
            InventoryTurnover = 3,
            PayableTurnover = 4,
            NetFixedAssetTurnover = 5,
            TotalAssetTurnover = 6,
            CostOfSales=7,
            GrossMargin = 8,
            OperatingExpenses = 9,
            ReturnOnAssets = 10,
            RturnOnEquity = 11
        }
    }
}
