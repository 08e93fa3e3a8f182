using System;
using System.Data;
using System.Data.SqlClient;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        /// <summary>
        /// A sale invoice's payments (tblSaleMony: cash, card, cheque, credit, bon … by dcidDomain,
        /// enuPayMonyKind) and the sale reports the database procedures compute.
        /// </summary>
        public class ClsSaleMony
        {
            public int dcidobject;
            public long dcPrice;
            public int dcidDomain;
            public string vcCode = "";
            public string vcExplain = "";
            public string vcNvarchar_00 = "";

            public void ResetAllProperties()
            {
                dcidobject = dcidDomain = 0;
                dcPrice = 0;
                vcCode = vcExplain = vcNvarchar_00 = "";
            }

            /// <summary>One invoice's payments.</summary>
            public DataTable Select_All(int dcidHeader)
            {
                return ClsParamSql.Select("SELECT dcid, dcidHeader, dcidobject, dcPrice, dcidDomain, vcCode, vcExplain, vcNvarchar_00 FROM tblSaleMony WHERE dcidHeader = @dcidHeader ORDER BY dcid", "",
                    ClsParamSql.P("dcidHeader", dcidHeader));
            }

            private static SqlParameter P(string name, object value) { return new SqlParameter("@" + name, value ?? DBNull.Value); }

            /// <summary>Sales of a period at their buy price (dcKindCalc: 0 last buy, 1 weighted average, 2 moving average …).</summary>
            public static DataTable GetSalebyPriceBuy(DateTime dDateFrom, DateTime dDateTo, string vcIdKala, string vcIdSale, int dcKindCalc, string vcIdPerson, bool bRemaindInStocks, int dcidOutPut)
            {
                return ClsParamSql.Proc("Proc_Report_SalebyPriceBuy", P("dDateFrom", dDateFrom), P("dDateTo", dDateTo), P("vcIdKala", vcIdKala ?? ""), P("vcIdSale", vcIdSale ?? ""),
                    P("dcKindCalc", dcKindCalc), P("vcIdPerson", vcIdPerson ?? ""), P("bRemaindInStocks", bRemaindInStocks), P("dcidOutPut", dcidOutPut));
            }

            /// <summary>Profit on the goods in stock on a date, at buy price against a sale price list.</summary>
            public static DataTable GetPriceBuy_WithRemaindKala(DateTime dDateTo, string vcIdKala, string vcIdSale, int dcKindCalc, int dcidSalePriceHeader)
            {
                return ClsParamSql.Proc("Proc_Report_PriceBuy_WithRemaindKala", P("dDateTo", dDateTo), P("vcIdKala", vcIdKala ?? ""), P("vcIdSale", vcIdSale ?? ""),
                    P("dcKindCalc", dcKindCalc), P("dcidSalePriceHeader", dcidSalePriceHeader));
            }

            /// <summary>Periodic stock: sales of a period at buy price with the stock at dDateEndForRemaind.</summary>
            public static DataTable GetSalebyPriceBuy_StockPriodly(DateTime dDateFrom, DateTime dDateTo, DateTime dDateEndForRemaind, string vcIdKala, string vcIdSale, int dcKindCalc, string vcIdPerson)
            {
                return ClsParamSql.Proc("Proc_Report_SalebyPriceBuy_StockPriodly", P("dDateFrom", dDateFrom), P("dDateTo", dDateTo), P("dDateEndForRemaind", dDateEndForRemaind),
                    P("vcIdKala", vcIdKala ?? ""), P("vcIdSale", vcIdSale ?? ""), P("dcKindCalc", dcKindCalc), P("vcIdPerson", vcIdPerson ?? ""));
            }

            /// <summary>Sales of a period compared between the shops.</summary>
            public static DataTable GetSaleCompareSaleRoom(DateTime dDateFrom, DateTime dDateTo, string vcIdKala, string vcIdSale, int dcKind)
            {
                return ClsParamSql.Proc("Proc_Report_SaleCompareSaleRoom", P("dDateFrom", dDateFrom), P("dDateTo", dDateTo), P("vcIdKala", vcIdKala ?? ""), P("vcIdSale", vcIdSale ?? ""), P("dcKind", dcKind));
            }

            /// <summary>Union (اتحادیه) sale list of a shop at a price list.</summary>
            public static DataTable GetSaleEtehaDieh(int dcidSaleRoom, int dcidPriceHeader, string vcIdKala)
            {
                return ClsParamSql.Proc("Proc_Report_SaleEtehaDieh", P("dcidSaleRoom", dcidSaleRoom), P("dcidPriceHeader", dcidPriceHeader), P("vcIdKala", vcIdKala ?? ""));
            }

            /// <summary>Settlement: sales of a period by kind of payment.</summary>
            public static DataTable Get_Report_Sale_KindPay_All(DateTime dDateFrom, DateTime dDateTo, string vcIdSale, int dcidPriceHeader, int dcKindCalc)
            {
                return ClsParamSql.Proc("Proc_Report_Sale_KindPay_All", P("dDateFrom", dDateFrom), P("dDateTo", dDateTo), P("vcIdSale", vcIdSale ?? ""), P("dcidPriceHeader", dcidPriceHeader), P("dcKindCalc", dcKindCalc));
            }

            /// <summary>Goods of a group with their properties and stock on a date, at a price list.</summary>
            public static DataTable GoodsByPropwithRemain(int dcidGroup, DateTime dDateTo, string vcIdKala, string vcIdSale, int dcidPriceHeader)
            {
                return ClsParamSql.Proc("Proc_Report_GoodsByPropwithRemain", P("dcidGroup", dcidGroup), P("dDateTo", dDateTo), P("vcIdKala", vcIdKala ?? ""), P("vcIdSale", vcIdSale ?? ""), P("dcidPriceHeader", dcidPriceHeader));
            }
        }
    }
}
