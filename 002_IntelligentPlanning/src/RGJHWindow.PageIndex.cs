/*
 * Nests a plain data holder in the form that pairs two page numbers with a list of strings.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

namespace IntelligentPlanning
{
	public partial class RGJHWindow : Form
	{
		public class PageIndex
		{
			public int LastPage;
			public int CurrentPage;
			/// <summary>
			/// Starts as an empty list, not null, when a PageIndex is created.
			/// </summary>
			public List<string> NumList = new List<string>();
		}
	}
}
