/*
 * Seeds three tbSyConstants rows, ids 415, 416 and 417, under parent 400 with bEnable set, in one
 * batch run through IDU.Doing. Each insert is guarded by IF NOT EXISTS, so running it again adds
 * nothing.
 */
using Create_Properties;

namespace ElvoZa.Cls
{
	public class ClsScripts
	{
		public void Doing()
		{
			string SQL = @"IF NOT EXISTS (SELECT 1 FROM [dbo].[tbSyConstants] AS [tsc] WHERE [tsc].[dcid] = 415) BEGIN INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [dcidParent], [bEnable]) VALUES (415, N'نمایش فیلد های تفصیل 2 و 3', 400, 1) END
IF NOT EXISTS (SELECT 1 FROM [dbo].[tbSyConstants] AS [tsc] WHERE [tsc].[dcid] = 416) BEGIN INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [dcidParent], [bEnable]) VALUES (416, N'حالت پیشفرض نمایش چک های پرداختنی', 400, 1) END
IF NOT EXISTS (SELECT 1 FROM [dbo].[tbSyConstants] AS [tsc] WHERE [tsc].[dcid] = 417) BEGIN INSERT INTO [dbo].[tbSyConstants] ([dcid], [vcName], [dcidParent], [bEnable]) VALUES (417, N'حالت پیشفرض نمایش چک های دریافتنی', 400, 1) END";

			new IDU().Doing(SQL);
		}
	}
}
