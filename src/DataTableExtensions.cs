/*
 * Extension methods that write a DataTable to disk: a semicolon-separated file with a header row
 * of column names and each cell wrapped in double quotes, or a fixed-width text log with a title
 * block stamped with the current time and rows numbered from 1.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PCconfig_MD748
{
	public static class DataTableExtensions
	{
		public static void WriteToCsvFile(this DataTable dataTable, string filePath)
		{
			StringBuilder fileContent = new StringBuilder();

			foreach (var col in dataTable.Columns)
			{
				fileContent.Append(col.ToString() + ";");
			}

			fileContent.Replace(";", System.Environment.NewLine, fileContent.Length - 1, 1);

			foreach (DataRow dr in dataTable.Rows)
			{
				foreach (var column in dr.ItemArray)
				{
					fileContent.Append("\"" + column.ToString() + "\";");
				}

				fileContent.Replace(";", System.Environment.NewLine, fileContent.Length - 1, 1);
			}

			File.WriteAllText(filePath, fileContent.ToString());
		}

		public static void WriteToTxt(this DataTable dt, string outputFilePath, int taal)
		{
			string header = "Weldenix - MD780\r\nGasdetectie centrale - MD780 Logboek\r\n";
			int cnt = 0;
			string formattedText = string.Empty;

			DateTime datep = DateTime.Now;
			formattedText = formattedText + header + string.Format("{0:d/M/yyyy HH:mm:ss}", datep).ToString() + "\r\n"+ "\r\n";

			// Only the first four columns are read, so the table needs at least four; the first
			// field is right-aligned in five characters, e.g. row index 0 prints as four spaces
			// then "1".
			formattedText = formattedText + string.Format("{0,5}  {1,-10}  {2,-10} {3,-30}  {4,-20}",
				"Nr.", dt.Columns[0].ColumnName.ToString(), dt.Columns[1].ColumnName.ToString(), dt.Columns[2].ColumnName.ToString(), dt.Columns[3].ColumnName.ToString()) + "\r\n";

			for (cnt = 0; cnt < dt.Rows.Count; cnt++)
			{
				formattedText = formattedText + string.Format("{0,5}  {1,-10}  {2,-10}  {3,-30}  {4,-20}",
					(cnt + 1).ToString(), dt.Rows[cnt][0].ToString(), dt.Rows[cnt][1].ToString(), dt.Rows[cnt][2].ToString(), dt.Rows[cnt][3].ToString());
				formattedText = formattedText + "\r\n";
			}

			using (StreamWriter outputFile = new StreamWriter(outputFilePath, false))
			{
				outputFile.Write(formattedText);
				outputFile.Close();
			}
		}
	}
}
