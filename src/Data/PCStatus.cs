/*
 * Loads the PCStatus row for one PC_ID into public string fields. The caller sets PC_ID, calls
 * select and then checks found. Every value stays a string, so the caller must parse any flags and
 * quantities.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class PCStatus
	{
		private DbClass db;
		public bool found;

		public string PC_ID;
		public string DOCANCEL;
		public string TOCANCEL;
		public string ISSUETOSKFIFTYBAGSLESS;
		public string ISSUETOMILLER;
		public string ISSUETOSK;
		public string ROP;
		public string MAXPADDYTOPURCHASE;
		public string BARDANA;
		public string PADDYLOCK;
		public string PRNEW;
		public string PROLD;
		public string MILLRNEW;
		public string MILLROLD;
		public string SKRNEW;
		public string SKROLD;
		public string FARMERLIMIT;
		public string Locked;
		public string DOCancelQTY;
		public string TOCancelQTY;
		public string SeepageBags;
		public string Mota;
		public string Patla;
		public string Sarna;
		public string Hmt;
		public string IR36;
		public string Mahamaya;

		public PCStatus(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public void select()
		{
			// Reset first so that an earlier hit cannot mask a miss. On a miss no field is
			// cleared, and the old values remain.
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@PC_ID", PC_ID);
			db.Query = "SELECT * FROM PCStatus where PC_ID = ?";
			DataSet ds = db.SelectinDataSet();
			if (ds != null && ds.Tables[0].Rows.Count > 0)
			{
				found = true;
				// PC_ID is not reloaded, so it keeps the caller's value. Every other column is
				// read by name. A column absent from the table makes the row indexer throw, and
				// DBNull comes out as an empty string.
				DataRow dr = ds.Tables[0].Rows[0];
				DOCANCEL = dr["DOCANCEL"].ToString();
				TOCANCEL = dr["TOCANCEL"].ToString();
				ISSUETOSKFIFTYBAGSLESS = dr["ISSUETOSKFIFTYBAGSLESS"].ToString();
				ISSUETOMILLER = dr["ISSUETOMILLER"].ToString();
				ISSUETOSK = dr["ISSUETOSK"].ToString();
				ROP = dr["ROP"].ToString();
				MAXPADDYTOPURCHASE = dr["MAXPADDYTOPURCHASE"].ToString();
				BARDANA = dr["BARDANA"].ToString();
				PADDYLOCK = dr["PADDYLOCK"].ToString();
				PRNEW = dr["PRNEW"].ToString();
				PROLD = dr["PROLD"].ToString();
				MILLRNEW = dr["MILLRNEW"].ToString();
				MILLROLD = dr["MILLROLD"].ToString();
				SKRNEW = dr["SKRNEW"].ToString();
				SKROLD = dr["SKROLD"].ToString();
				FARMERLIMIT = dr["FARMERLIMIT"].ToString();
				Locked = dr["Locked"].ToString();
				DOCancelQTY = dr["DOCancelQTY"].ToString();
				TOCancelQTY = dr["TOCancelQTY"].ToString();
				SeepageBags = dr["SeepageBags"].ToString();
				Mota = dr["Mota"].ToString();
				Patla = dr["Patla"].ToString();
				Sarna = dr["Sarna"].ToString();
				Hmt = dr["Hmt"].ToString();
				IR36 = dr["IR36"].ToString();
				Mahamaya = dr["Mahamaya"].ToString();
			}
		}
	}
}
