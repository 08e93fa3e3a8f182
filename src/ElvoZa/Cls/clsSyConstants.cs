using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Data;
using Create_Properties;

namespace ElvoZa.Cls
{
	/// <summary>
	/// Enum values mirror dcid values in tbSyConstants.
	/// </summary>
	public class clsSyConstants
	{
		public enum Types
		{
			بانک = 1,
			صندوق
		};

		public enum OprationTypes
		{
			عملیات_دریافت = 402,
			/// <summary>
			/// Implicitly 403, following the 402 before it.
			/// </summary>
			عملیات_پرداخت,
			عملیات_نقل_و_انتقال = 410,
			// Names SelvaTec uses: its opening-cheque screens open this form as a payment or a receipt.
			پرداخت_چک = عملیات_پرداخت,
			دریافت_چک = عملیات_دریافت,
			/// <summary>
			/// Neither receipt nor payment: SelvaTec asks Proc_Trs_Get_TafsilChequeSummary for a
			/// detail account's cheques with this code.
			/// </summary>
			انتخاب_از_میان_بدهکاران = 0
		};

		/// <summary>
		/// tbl_Trs_PaymentHeaders.FromSystemDomain: the treasury's own saves send 1
		/// (clsPaymentHeaders); headers of the accounting opening document carry Acc_Press.
		/// </summary>
		public enum SyDomain
		{
			Acc_Press = 2
		};

		/// <summary>
		/// Domain type of the accounting document a payment header is posted to.
		/// </summary>
		public enum AccDomain
		{
			Acc_DocHeader_101_Nagd = 101
		};

		/// <summary>
		/// tblDictionary_2 domains of the lists the cheque screens show (frm_Trs_Branch reads the
		/// same two: 405 banks, 409 cities).
		/// </summary>
		public static class StaticDictionary
		{
			public const int بانک_shobe = 405;
			public const int شهر_shobe = 409;
		}

		public enum Print_Name
		{
			خزانه_داری_پرینت_رسید = 412,
			/// <summary>
			/// Implicitly 413 and 414 for the next member.
			/// </summary>
			خزانه_داری_پرینت_راس_گیری,
			خزانه_داری_پرینت_راس_گیری_ماهانه,
		};

		public enum EnuPeymentBodyDetailPriceType
		{
			کارمزد = 430,
			/// <summary>
			/// Implicitly 431 and 432 for the next member.
			/// </summary>
			تخفیف_دریافت,
			تخفیف_پرداخت,
		};

		/// <summary>
		/// Returns the enabled children of ParentID ordered by name; with ShowPleaseChoose a
		/// placeholder row with dcid 0 is added and always sorted first.
		/// </summary>
		public async static Task<DataTable> GetNodeChilds(int ParentID, bool ShowPleaseChoose = true)
		{
			using (connectin cn = new connectin())
			{
				string SQL;
				if (ShowPleaseChoose)
				{
					SQL = @"SELECT	 [t1].[dcid],
		 [t1].[vcName]
FROM	 (
			 SELECT 0 AS [dcid],
					N'انتخاب کنید' AS [vcName]
			 UNION ALL
			 SELECT [tsc].[dcid],
					[tsc].[vcName]
			 FROM	[dbo].[tbSyConstants] AS [tsc]
			 WHERE	[tsc].[dcidParent] = @ParentID AND
					[tsc].[bEnable] = 1) t1
ORDER BY CASE [t1].[dcid]
			  WHEN 0 THEN 0
			  ELSE 1
		 END,
		 [t1].[vcName]";
				}
				else
				{
					SQL = @"SELECT	 [tsc].[dcid],
		 [tsc].[vcName]
FROM	 [dbo].[tbSyConstants] AS [tsc]
WHERE	 [tsc].[dcidParent] = @ParentID AND
		 [tsc].[bEnable] = 1
ORDER BY [tsc].[vcName]";
				}

				using (SqlCommand Command = new SqlCommand(SQL, cn.returned()))
				{
					SqlParameter _ParentID = new SqlParameter("ParentID", SqlDbType.Int) { Value = ParentID };
					Command.Parameters.Add(_ParentID);
					using (SqlDataAdapter da = new SqlDataAdapter(Command))
					{
						DataTable dt = new DataTable();
						await cn.returned().OpenAsync();
						da.Fill(dt);
						cn.close();
						return dt;
					}
				}
			}
		}
	}
}
