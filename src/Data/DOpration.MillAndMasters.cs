/*
 * Copies master and stock records into the database behind comnObj. The source is either another
 * OleDb connection passed in as cn or a DataTable from a web import. Each method loads source rows
 * one at a time into a single reused entity object built on comnObj. Most call select first, so
 * that found decides whether the row is inserted, updated or skipped. Some clear a target table
 * first through comnObj.Connection and swallow any error from that delete, so later inserts go
 * into whatever rows remain. The photo method instead opens its own connection from configuration
 * and writes image bytes with a parameterized update.
 */
using System;

using System.Windows.Forms;

// Adding Includes
using System.Data;
using System.Data.OleDb;
using DataAccess;
using System.Configuration;
using SocietyModule;


namespace Data
{
	internal partial class DOpration
	{
		
		#region Receivedbysk 
		/// <summary>
		/// Copies every source return row that passes the filter into ReceivedBySKReturn with no
		/// lookup, then prunes the target table. Every property of the shared obj is assigned on
		/// each pass, so no value carries over from the previous row.
		/// </summary>
		private void ImportSKReturn(OleDbConnection cn)
		{

			// In an OleDb LIKE pattern the wildcard is %, so 'RS%' leaves out every receive number
			// that starts with RS.
			string strsql="select * from ReceivedBySKReturn where ReceiveNo not like 'RS%'";
			DataSet ds = new DataSet();
			OleDbDataAdapter cmd= new OleDbDataAdapter(strsql,cn);
			cmd.Fill(ds);

			// s is not read again; the loop reads the row count directly.
			int s= ds.Tables[0].Rows.Count;

			ReceivedBySKReturn obj = new ReceivedBySKReturn (comnObj);
			DataRow row;
			
			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row  = ds.Tables[0].Rows[i];

				//Fill Master Data

				obj.ReceiveNo  = row["ReceiveNo"].ToString() ;
				obj.DateofReturn =row["DateofReturn"].ToString() ;
				obj.PaddyMotaW = row["PaddyMotaW"].ToString();
				obj.PaddyPatlaW= row["PaddyPatlaW"].ToString();            
                obj.PaddySarnaW = row["PaddySarnaW"].ToString();
				obj.BagsMota = row["BagsMota"].ToString();
				obj.BagsPatla = row["BagsPatla"].ToString();
				obj.BagsSarna = row["BagsSarna"].ToString();
				obj.HDPEBags = row["HDPEBags"].ToString();
				obj.JuteBags = row["JuteBags"].ToString();
				obj.JuteBagsOld = row["JuteBagsOld"].ToString();
				obj.PDSBags = row["PDSBags"].ToString();
				obj.PC_ID = row["PC_ID"].ToString();
				obj.sangrahankendraid = row["sangrahankendraid"].ToString();
				obj.DM_ID = row["DM_ID"].ToString();
				obj.statusofquality = row["statusofquality"].ToString();
				obj.DONumber = row["DONumber"].ToString();
			    obj.Year_1213 = row["Year_1213"].ToString();
				obj.Year_1314 = row["Year_1314"].ToString();
                obj.Year_1415 = row["Year_1415"].ToString();
                obj.Year_1516 = row["Year_1516"].ToString();
                obj.Year_1617 = row["Year_1617"].ToString();
				obj.MillerOnceUsed= row["MillerOnceUsed"].ToString();
                obj.PaddyType = row["PaddyType"].ToString();
				// insert is called for every row without select, so a receive number that already
				// exists in the target is sent to insert again.
				obj.insert(); 

				

			}

			cmd.Dispose();

			try
			{
				// The delete runs on comnObj.Connection, the same store the inserts above wrote
				// to, so rows just inserted are also subject to it.
				OleDbCommand cmd1  =  (OleDbCommand)comnObj.Connection.CreateCommand();

                // A row is deleted only if both hold: its DM_ID is not shared by any row marked
                // Locked='1', and its DM_ID appears as an Issueno in IssuetoSKHistory. For
                // example, DM_ID 7 with one locked row is kept, and DM_ID 9 with no locked row and
                // a history entry is removed.
                cmd1.CommandText = "delete from ReceivedBySKReturn where ReceivedBySKReturn.DM_ID not in(Select ReceivedBySKReturn.DM_ID from ReceivedBySKReturn where  ReceivedBySKReturn.Locked='1')  and ReceivedBySKReturn.DM_ID in (Select Issueno from IssuetoSKHistory)";
				// Any failure of the delete is swallowed by the empty catch, so the method returns
				// normally with the inserted rows left in place.
				int y= cmd1.ExecuteNonQuery();
				
			}
			catch (Exception ex)
			{
			}
		}
		#endregion


		#region Mill Representative 
		/// <summary>
		/// Copies MR_Photo and MR_Signature bytes from the source Miller_Representative rows onto
		/// matching rows in a second database, keyed by MR_ID and Mill_ID. It only updates; a
		/// source row with no match changes nothing.
		/// </summary>
		private void photo(OleDbConnection cn)
		{
			string strsql="select * from Miller_Representative";

			DataSet ds= new DataSet ();
			OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,cn);
			// The first Fill creates a table named Table. The second adds a copy under the name
			// Miller_Representative. The loop reads Tables[0], which is the first one.
			cmd.Fill(ds);

			cmd.Fill(ds,"Miller_Representative");
			int s= ds.Tables["Miller_Representative"].Rows.Count;

			Miller_Representative obj = new Miller_Representative(comnObj);
			DataRow row;
			Password p1 = new  Password();
			// The target connection string is built from the ConnectionString app setting, the
			// Password object's MyPassword, and a Data Source made of path plus
			// CommonTasks.databaseName. Opening it throws if any part is wrong, before any row is
			// handled.
			string connString=ConfigurationSettings.AppSettings["ConnectionString"] + p1.MyPassword + " ;Data Source="+ @path + @SocietyModule.CommonTasks.databaseName;
			OleDbConnection conn = new OleDbConnection();
			conn.ConnectionString = connString;
			conn.Open();
			OleDbCommand cmd1;
			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
				try
				{
					// OleDb binds parameters by position, not by name. The four Add calls below
					// must stay in the same order as the placeholders: photo, signature, MR_ID,
					// Mill_ID.
					string updatedata = "update Miller_Representative set MR_Photo= @BLOBData, MR_Signature = @SIG where MR_ID = @MRID and Mill_ID = @MILLID";
                 cmd1= new OleDbCommand(updatedata  , conn);
				// The cast throws InvalidCastException when the column holds DBNull. The catch
				// below shows a message for that row and the loop goes on to the next one.
				byte[] rowPhoto  =  (byte[]) row["MR_Photo"];   
				byte[] rowSig  =  (byte[]) row["MR_Signature"];   
				 // The parameter size is set to the array length, so the whole byte array is sent.
				 // For a 2048-byte photo, Size is 2048.
				 OleDbParameter ph = new OleDbParameter("@BLOBData", OleDbType.VarBinary,rowPhoto.Length,ParameterDirection.Input,false,0,0,null,DataRowVersion.Current,rowPhoto);
                 OleDbParameter sig = new OleDbParameter("@SIG", OleDbType.VarBinary, rowSig.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, rowSig);

				cmd1.Parameters.Add(ph);
				cmd1.Parameters.Add(sig);
				cmd1.Parameters.AddWithValue("@MRID", row["MR_ID"].ToString());
				cmd1.Parameters.AddWithValue("@MILLID", row["Mill_ID"].ToString());
				cmd1.ExecuteNonQuery();

				}

				catch (Exception ex)
				{
					// One message box appears for each failing row, so a table with many bad
					// images shows many dialogs in a row.
					MessageBox.Show("Image file corrupted !!" + ex.Message);
				}
				
			}
			conn.Close();
		}
		#endregion

		#region MILL - 2008-09-29

		/// <summary>
		/// Upserts mills from a web import table keyed by the trimmed Mill_ID. A null or empty
		/// table does nothing.
		/// </summary>
		public void webImportMill(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				Mill obj = new Mill (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.Mill_ID =  dtWebImport.Rows[i]["Mill_ID"].ToString().Trim(); 
					// select looks up the current Mill_ID and sets found. The branch below depends
					// on that flag.
					obj.select();
					if (!obj.found)
					{
						obj.DateTimeStamp =  System.DateTime.Now.ToString();  
						obj.District_ID= dtWebImport.Rows[i]["District_ID"].ToString().Trim() ;
						obj.Mill_ID= dtWebImport.Rows[i]["Mill_ID"].ToString().Trim() ;
						obj.Mill_Name= dtWebImport.Rows[i]["Mill_Name"].ToString().Trim() ;
						obj.Millphone_no= dtWebImport.Rows[i]["Millphone_no"].ToString().Trim() ;
						// Both branches write Operation "insert" and Transferred "0" and clear
						// User_ID, so updated rows carry the same markers as new ones.
						obj.Operation= "insert" ;
						obj.Transferred= "0" ;
						obj.User_ID="";
						obj.Village_name= dtWebImport.Rows[i]["Village_name"].ToString().Trim() ;
						obj.Application_No= dtWebImport.Rows[i]["Application_No"].ToString().Trim() ;
						obj.insert();
					}
					else
					{
						obj.Mill_Name= dtWebImport.Rows[i]["Mill_Name"].ToString().Trim() ;
						obj.District_ID= dtWebImport.Rows[i]["District_ID"].ToString().Trim() ;
						obj.Village_name= dtWebImport.Rows[i]["Village_name"].ToString().Trim() ;
						obj.Millphone_no= dtWebImport.Rows[i]["Millphone_no"].ToString().Trim() ;
						obj.User_ID="";
						obj.DateTimeStamp= System.DateTime.Now.ToString();
						obj.Operation= "insert" ;
						obj.Transferred= "0" ;
						obj.Application_No= dtWebImport.Rows[i]["Application_No"].ToString().Trim() ;
						// Mill_ID is set again from the row just before update, so the key used
						// for the write is the imported one.
						obj.Mill_ID= dtWebImport.Rows[i]["Mill_ID"].ToString().Trim() ;
						obj.update();
					}
				}
			}
		}
		#endregion
		#region MILL - 2008-07-30

		/// <summary>
		/// Replaces the Mill table with the web import: it deletes every mill, then inserts each
		/// imported row.
		/// </summary>
		public void webImportMillOnline(DataTable dtWebImport)
		{
            try
            {
                OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();

                // If this delete fails, the error is swallowed and old rows stay. The loop below
                // then only adds mills that are not already present and leaves existing ones
                // unchanged.
                cmd1.CommandText = "delete from Mill";
                int y = cmd1.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
            }

			// A null or empty table still runs the delete above, which leaves Mill empty.
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				Mill obj = new Mill (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.Mill_ID =  dtWebImport.Rows[i]["Mill_ID"].ToString().Trim(); 
					obj.select();
					// After a successful delete, found is true only for a Mill_ID repeated in the
					// import. The repeat is skipped, so the first occurrence wins.
					if (!obj.found)
					{
						obj.DateTimeStamp =  System.DateTime.Now.ToString();  
						obj.District_ID= dtWebImport.Rows[i]["District_ID"].ToString().Trim() ;
						obj.Mill_ID= dtWebImport.Rows[i]["Mill_ID"].ToString().Trim() ;
						obj.Mill_Name= dtWebImport.Rows[i]["Mill_Name"].ToString().Trim() ;
						obj.Millphone_no= dtWebImport.Rows[i]["Millphone_no"].ToString().Trim() ;
						obj.Operation= "insert" ;
						obj.Transferred= "0" ;
						obj.User_ID="";
						obj.Village_name= dtWebImport.Rows[i]["Village_name"].ToString().Trim() ;
						obj.Application_No= dtWebImport.Rows[i]["Application_No"].ToString().Trim() ;
						obj.insert();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Syncs VillageProductionStatus rows from the source connection. The row's Transferred
		/// marker chooses the action. "NEW" inserts only if the ID is absent. "NEWAVG" updates only
		/// if the ID is present. Any other value is ignored.
		/// </summary>
		private void villageproductionstatus(OleDbConnection cn)
		{
			string strsql="select * from VillageProductionStatus";

			DataSet ds= new DataSet ();
			OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,cn);
			cmd.Fill(ds);

			// The loop reads Tables[0], the table made by the first Fill, not the named copy made
			// here.
			cmd.Fill(ds,"VillageProductionStatus");
			int s= ds.Tables["VillageProductionStatus"].Rows.Count;

			VillageProductionStatus obj = new VillageProductionStatus(comnObj);
			DataRow row;

			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
				if(row["Transferred"].ToString()=="NEW")
				{
				obj.ID = row["ID"].ToString();
				obj.select();
				// A NEW row whose ID already exists is skipped rather than overwritten.
				if(!obj.found)
				{
					obj.ID = row["ID"].ToString();
				obj.vlocation = row["vlocation"].ToString();
				obj.village_name = row["village_name"].ToString();
				obj.District_ID = row["District_ID"].ToString();
				obj.PC_ID = row["PC_ID"].ToString();
				obj.Block_ID = row["Block_ID"].ToString();
				obj.RakbaOfPaddy = row["RakbaOfPaddy"].ToString();
				obj.AverageProduction = row["AverageProduction"].ToString();
				obj.insert();
				}
			}
				else
				{
					if(row["Transferred"].ToString()=="NEWAVG")
					{
						obj.ID = row["ID"].ToString();
						obj.select();
						// A NEWAVG row whose ID is not yet in the target is skipped, so it never
						// creates a record.
						if (obj.found)
						{
							obj.ID = row["ID"].ToString();
      obj.vlocation = row["vlocation"].ToString();
      obj.village_name = row["village_name"].ToString();
      obj.District_ID = row["District_ID"].ToString();
      obj.PC_ID = row["PC_ID"].ToString();
      obj.Block_ID = row["Block_ID"].ToString();
      obj.RakbaOfPaddy = row["RakbaOfPaddy"].ToString();
							obj.AverageProduction = row["AverageProduction"].ToString();
					obj.update();
				}
			}

				}
			}


		}


		#region TransporterDetails
		/// <summary>
		/// Upserts transporters from the source TransporterTable, keyed by Transporter_ID. Both
		/// branches stamp User_ID "SK", the current time, blank Opration and Locked, and the
		/// society code from inisoc.pur_centercode.
		/// </summary>
		private void transporterDetails(OleDbConnection cn)
		{
			string strsql="select * from TransporterTable";

			DataSet ds= new DataSet();
			OleDbDataAdapter cmd= new OleDbDataAdapter(strsql,cn);
			cmd.Fill(ds);

			cmd.Fill(ds,"TransporterTable");
			int s= ds.Tables["TransporterTable"].Rows.Count;

			TransporterTable obj = new TransporterTable (comnObj);
			DataRow row;

			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];

				// The lookup uses the trimmed ID. The value written below is the untrimmed column
				// value.
				obj.Transporter_ID  = row["Transporter_ID"].ToString().Trim();
				obj.select();
				if (!obj.found)
				{
					obj.Transporter_ID  = row["Transporter_ID"].ToString();
				// The name comes from the source column Trans_Agency_Name, not from a column named
				// Transporter_Name.
				obj.Transporter_Name = row["Trans_Agency_Name"].ToString();
					obj.User_ID= "SK";
					obj.DateTimeStamp = System.DateTime.Now.ToString();
					obj.Opration = "";
					obj.Locked= "";
					obj.SocietyCode = inisoc.pur_centercode.ToString();
				obj.District_ID= row["District_ID"].ToString();
				obj.insert();
				}
				else
				{
					obj.Transporter_ID  = row["Transporter_ID"].ToString();
					obj.Transporter_Name = row["Trans_Agency_Name"].ToString();
					obj.User_ID="SK";
					obj.DateTimeStamp = System.DateTime.Now.ToString();
					obj.Opration = "";
					obj.Locked= "";
					obj.SocietyCode = inisoc.pur_centercode.ToString();
					obj.District_ID= row["District_ID"].ToString();
					obj.update();
				}

			}


		}
		#endregion TransporterDetails

		#region import mill
		/// <summary>
		/// Upserts mills from the source mill table by trimmed Mill_ID, following the same pattern
		/// as webImportMill. New rows get User_ID "Me" and updated rows get an empty User_ID.
		/// </summary>
		private void mill(OleDbConnection cn)
		{
			string strsql="select * from mill";

			DataSet ds= new DataSet ();
			OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,cn);
			cmd.Fill(ds);

			cmd.Fill(ds,"mill");
			int s= ds.Tables["mill"].Rows.Count;

			Mill obj = new Mill(comnObj);
			DataRow row;

			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
				obj.Mill_ID =  row["Mill_ID"].ToString().Trim(); 
				obj.select();
				if (!obj.found)
				{
					obj.DateTimeStamp =  System.DateTime.Now.ToString();  
					obj.District_ID= row["District_ID"].ToString().Trim() ;
					obj.Mill_ID= row["Mill_ID"].ToString().Trim() ;
					obj.Mill_Name= row["Mill_Name"].ToString().Trim() ;
					obj.Millphone_no= row["Millphone_no"].ToString().Trim() ;
					obj.Operation= "insert" ;
					obj.Transferred= "0" ;
					obj.User_ID="Me";
					obj.Village_name= row["Village_name"].ToString().Trim() ;
					obj.Application_No= row["Application_No"].ToString().Trim() ;
					obj.insert();
				}
                else
                {
                    {
						obj.Mill_Name= row["Mill_Name"].ToString().Trim() ;
						obj.District_ID= row["District_ID"].ToString().Trim() ;
						obj.Village_name= row["Village_name"].ToString().Trim() ;
						obj.Millphone_no= row["Millphone_no"].ToString().Trim() ;
						obj.User_ID="";
						obj.DateTimeStamp= System.DateTime.Now.ToString();
						// As with inserts, updates are marked Operation "insert" and Transferred
						// "0".
						obj.Operation= "insert" ;
						obj.Transferred= "0" ;
						obj.Application_No= row["Application_No"].ToString().Trim() ;
						obj.Mill_ID= row["Mill_ID"].ToString().Trim() ;
						obj.update();
					}

 
                }
			}

		}
		#endregion import mill

		#region NetStock - 2008-09-29

		/// <summary>
		/// Turns the first row of a web import summary into nine fixed NetStock records with
		/// Commodity_ID "01" to "09". Any further rows in the table are ignored.
		/// </summary>
		private void webImportNetStockPC(DataTable dtWebImport)
		{
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                NetStock objnet = new NetStock(comnObj);

                objnet.Commodity_ID = "01";
                // select runs before any fields are set, so found shows whether this commodity ID
                // already exists. The same test then decides insert or update for each block.
                objnet.select();
                objnet.Commodity_Name = "PADDYPURCHASE";
                // Records 01 to 03 take the three paddy weights from differently prefixed columns.
                // For example, MotaW "120" becomes PaddyMotaW "120" on record 01.
                objnet.PaddyMotaW = dtWebImport.Rows[0]["MotaW"].ToString();
                objnet.PaddyPatlaW = dtWebImport.Rows[0]["PatlaW"].ToString();
                objnet.PaddySarnaW = dtWebImport.Rows[0]["SarnaW"].ToString();
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = "";
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();

                objnet.Commodity_ID = "02";
                objnet.select();
                objnet.Commodity_Name = "MILLISSUE";
                objnet.PaddyMotaW = dtWebImport.Rows[0]["MillMotaW"].ToString();
                objnet.PaddyPatlaW = dtWebImport.Rows[0]["MillPatlaW"].ToString();
                objnet.PaddySarnaW = dtWebImport.Rows[0]["MillSarnaW"].ToString();
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = "";
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();

                objnet.Commodity_ID = "03";
                objnet.select();
                objnet.Commodity_Name = "SKISSUE";
                objnet.PaddyMotaW = dtWebImport.Rows[0]["SKMotaW"].ToString();
                objnet.PaddyPatlaW = dtWebImport.Rows[0]["SKPatlaW"].ToString();
                objnet.PaddySarnaW = dtWebImport.Rows[0]["SKSarnaW"].ToString();
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = "";
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();


                objnet.Commodity_ID = "04";
                objnet.select();
                objnet.Commodity_Name = "GBAGSRECV";
                // Records 04 to 07 hold a count, not a weight. The weights are zeroed and the
                // imported value is stored in Transferred. For example, GBagsRecv "350" gives
                // record 04 Transferred "350".
                objnet.PaddyMotaW = "0";
                objnet.PaddyPatlaW = "0";
                objnet.PaddySarnaW = "0";
                objnet.Operation = "";
                objnet.Locked = "";
                // The DataRow indexer throws ArgumentException if the import table lacks a named
                // column. Records written before that point stay written.
                objnet.Transferred = dtWebImport.Rows[0]["GBagsRecv"].ToString();
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();


                objnet.Commodity_ID = "05";
                objnet.select();
                objnet.Commodity_Name = "GBAGSISSUE";
                objnet.PaddyMotaW = "0";
                objnet.PaddyPatlaW = "0";
                objnet.PaddySarnaW = "0";
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = dtWebImport.Rows[0]["GBagsIss"].ToString();
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();



                objnet.Commodity_ID = "06";
                objnet.select();
                objnet.Commodity_Name = "PARCHEE";
                objnet.PaddyMotaW = "0";
                objnet.PaddyPatlaW = "0";
                objnet.PaddySarnaW = "0";
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = dtWebImport.Rows[0]["ParcheeTot"].ToString();
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();


                objnet.Commodity_ID = "07";
                objnet.select();
                objnet.Commodity_Name = "ISSUEBILL";
                objnet.PaddyMotaW = "0";
                objnet.PaddyPatlaW = "0";
                objnet.PaddySarnaW = "0";
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = dtWebImport.Rows[0]["IssueBill"].ToString();
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();


                objnet.Commodity_ID = "08";
                objnet.select();
                objnet.Commodity_Name = "MAIZEPURCHASE";
                // Records 08 and 09 store their single weight in PaddyMotaW, set the other two
                // weights to zero, and leave Transferred empty.
                objnet.PaddyMotaW = dtWebImport.Rows[0]["MaizeWt"].ToString();
                objnet.PaddyPatlaW = "0";
                objnet.PaddySarnaW = "0";
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = "";
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();

                objnet.Commodity_ID = "09";
                objnet.select();
                objnet.Commodity_Name = "SWCISSUE";
                objnet.PaddyMotaW = dtWebImport.Rows[0]["SWCWt"].ToString();
                objnet.PaddyPatlaW = "0";
                objnet.PaddySarnaW = "0";
                objnet.Operation = "";
                objnet.Locked = "";
                objnet.Transferred = "";
                if (!objnet.found)
                    objnet.insert();
                else
                    objnet.update();
            }
		}

		#endregion
		/// <summary>
		/// Upserts every NetStock row from the source connection by Commodity_ID, copying all
		/// columns, including Operation, Locked and Transferred, as they are.
		/// </summary>
		private void ImportNetStockPC(OleDbConnection conn)
		{
			string strsql=  "SELECT * FROM NetStock";

			DataSet ds= new DataSet ();
			OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,conn);
			cmd.Fill(ds);

			cmd.Fill(ds,"NetStock");
			int s= ds.Tables["NetStock"].Rows.Count;

			NetStock obj = new NetStock (comnObj);
			DataRow row;

			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
				obj.Commodity_ID = row["Commodity_ID"].ToString();
				obj.select();
				if (!obj.found)
				{
					obj.Commodity_Name = row["Commodity_Name"].ToString();
					obj.PaddyMotaW= row["PaddyMotaW"].ToString();
                    obj.PaddyPatlaW = row["PaddyPatlaW"].ToString();
					obj.PaddySarnaW= row["PaddySarnaW"].ToString();
					obj.Operation= row["Operation"].ToString();
					obj.Locked= row["Locked"].ToString();
					obj.Transferred= row["Transferred"].ToString();
					obj.insert();
				}
				else
				{
					obj.Commodity_Name = row["Commodity_Name"].ToString();
					obj.PaddyMotaW= row["PaddyMotaW"].ToString();
                    obj.PaddyPatlaW= row["PaddyPatlaW"].ToString();
                    obj.PaddySarnaW = row["PaddySarnaW"].ToString();
					obj.Operation= row["Operation"].ToString();
					obj.Locked= row["Locked"].ToString();
					obj.Transferred= row["Transferred"].ToString();
					obj.update();
				}
			}
		}



		#region NewDmoGodowns - 2008-09-29

		/// <summary>
		/// Inserts DMO godowns from a web import that are not yet present, keyed by trimmed
		/// GodownID. Existing godowns are left unchanged.
		/// </summary>
		private void webImportNewDMOGodowns(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				DMOGodowns obj = new DMOGodowns (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.GodownID =  dtWebImport.Rows[i]["GodownID"].ToString().Trim(); 
					obj.select();
					if (!obj.found)
					{
						obj.DistrictID= dtWebImport.Rows[i]["DistrictID"].ToString() ;
						obj.GodownID= dtWebImport.Rows[i]["GodownID"].ToString() ;
						obj.GodownName= dtWebImport.Rows[i]["GodownName"].ToString() ;
						obj.UserID= dtWebImport.Rows[i]["UserID"].ToString() ;
						// Unlike most imports here, the timestamp and the Operation, Locked and
						// Transferred markers are copied from the import instead of being set
						// locally.
						obj.Datetimestamp= dtWebImport.Rows[i]["Datetimestamp"].ToString() ;
						obj.Operation= dtWebImport.Rows[i]["Operation"].ToString() ;
						obj.Locked= dtWebImport.Rows[i]["Locked"].ToString() ;
						obj.Transferred= dtWebImport.Rows[i]["Transferred"].ToString() ;
						obj.insert();
					}
				}
			}
		}

		#endregion

		#region NewMaizeSWCGodown - 2008-09-29

		/// <summary>
		/// Inserts SWC godowns missing from the target, keyed by trimmed GodownID. Existing records
		/// are not updated.
		/// </summary>
		private void webImportNewMaizeSWCGodown(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				SWCGodown obj = new SWCGodown (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.GodownID =  dtWebImport.Rows[i]["GodownID"].ToString().Trim(); 
					obj.select();
					if (!obj.found)
					{
						obj.GodownID =  dtWebImport.Rows[i]["GodownID"].ToString().Trim(); 
						obj.SWCGodownName= dtWebImport.Rows[i]["SWCGodownName"].ToString().Trim() ;
						obj.District_ID= dtWebImport.Rows[i]["District_ID"].ToString().Trim() ;
						obj.insert();
					}
				}
			}
		}

		#endregion

		#region NewSangrahan - 2008-09-29

		/// <summary>
		/// Inserts collection centres missing from the target, keyed by trimmed SangraKndraCode.
		/// Existing ones are not changed.
		/// </summary>
		private void webImportNewSangrahan(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				SangrahanKendra obj = new SangrahanKendra (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.SangraKndraCode =  dtWebImport.Rows[i]["SangraKndraCode"].ToString().Trim(); 
					obj.select();
					if (!obj.found)
					{
						obj.SangraKndraCode =  dtWebImport.Rows[i]["SangraKndraCode"].ToString().Trim(); 
						obj.SangraKndrName= dtWebImport.Rows[i]["SangraKndrName"].ToString().Trim() ;
						obj.District_ID= dtWebImport.Rows[i]["District_ID"].ToString().Trim() ;
						// Block_ID is always written as a single space, since the web row supplies
						// no block.
						obj.Block_ID= " " ;
						obj.SangraKendraID= dtWebImport.Rows[i]["SangraKendraID"].ToString().Trim() ;
						obj.insert();
					}
				}
			}
		}

		#endregion

		#region UpdateSocietyBranchName - 2008-12-04

		/// <summary>
		/// Update-only: for each imported Society_Id that already exists, writes the new BankCode
		/// and BranchName through updateBranchName. Unknown societies are skipped.
		/// </summary>
		private void webUpdateSocietyBranchName(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				Society obj = new Society (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.Society_Id =  dtWebImport.Rows[i]["Society_Id"].ToString().Trim(); 
					obj.select();
					if (obj.found)
					{
						obj.BankCode= dtWebImport.Rows[i]["BankCode"].ToString().Trim() ;
						obj.BranchName= dtWebImport.Rows[i]["BranchName"].ToString().Trim() ;
						obj.Society_Id =  dtWebImport.Rows[i]["Society_Id"].ToString().Trim();
						obj.updateBranchName();
						
					}
				}
			}
		}

		#endregion

		#region NewExpensesMaster - 2009-02-23

		/// <summary>
		/// Upserts expense heads from a web import by trimmed Expenses_ID. Both paths clear Locked
		/// and take Transferred from the import.
		/// </summary>
		private void webImportNewExpensesMaster(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{
				ExpensesMaster obj = new ExpensesMaster (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					obj.Expenses_ID =  dtWebImport.Rows[i]["Expenses_ID"].ToString().Trim(); 
					obj.select();
					if (!obj.found)
					{
						obj.Expenses_ID =  dtWebImport.Rows[i]["Expenses_ID"].ToString().Trim(); 
						obj.Expenses_Name= dtWebImport.Rows[i]["Expenses_Name"].ToString().Trim() ;
						obj.Locked= "";
						obj.Transferred= dtWebImport.Rows[i]["Transferred"].ToString().Trim();
						obj.insert();
					}
					else
					{

						obj.Expenses_ID =  dtWebImport.Rows[i]["Expenses_ID"].ToString().Trim(); 
						obj.Expenses_Name= dtWebImport.Rows[i]["Expenses_Name"].ToString().Trim() ;
						obj.Locked= "";
						obj.Transferred= dtWebImport.Rows[i]["Transferred"].ToString().Trim();
						obj.update();
					}
				}
			}
		}

		#endregion


		#region SangrahanPC - 2008-09-29

		/// <summary>
		/// Replaces SangraPurchaseCenter with the web import. The delete runs only when the table
		/// has rows, so a null or empty import leaves the existing centres alone.
		/// </summary>
		private void webImportSangrahanPC(DataTable dtWebImport)
		{
			if (dtWebImport !=null && dtWebImport.Rows.Count >0)
			{

				try
					{
						OleDbCommand cmd1  =  (OleDbCommand)comnObj.Connection.CreateCommand();

						// A failed delete is swallowed. The loop then adds only codes not already
						// present.
						cmd1.CommandText = "delete from SangraPurchaseCenter";
						int y= cmd1.ExecuteNonQuery();
				
					}
					catch (Exception ex)
					{
					}

					SangraPurchaseCenter obj = new SangraPurchaseCenter (comnObj);
				for (int i=0;i<dtWebImport.Rows.Count;i++)
				{
					// The key comes from column KendraCode without trimming, unlike most web
					// imports here.
					obj.SangraKndraCode =  dtWebImport.Rows[i]["KendraCode"].ToString(); 
					obj.select();
					if (!obj.found)
					{
						obj.SangraKndraCode =  dtWebImport.Rows[i]["KendraCode"].ToString(); 
						// District_ID is filled from the import column flagSk.
						obj.District_ID= dtWebImport.Rows[i]["flagSk"].ToString() ;
						obj.Operation= "" ;
						obj.Locked= "" ;
						obj.Transferred= "" ;
						obj.insert();
					}
				}
			}
		}

		#endregion

		#region NewExpensesMaster - 2009-02-23

		/// <summary>
		/// Upserts expense heads from the source connection by Expenses_ID. Locked is cleared on
		/// both paths and Transferred is copied.
		/// </summary>
		private void ImportNewExpensesMaster(OleDbConnection conn)
		{
			string strsql=  "SELECT * FROM ExpensesMaster";

			DataSet ds= new DataSet ();
			OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,conn);
			cmd.Fill(ds);

			cmd.Fill(ds,"ExpensesMaster");

			ExpensesMaster obj = new ExpensesMaster (comnObj);
			DataRow row;

			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
				obj.Expenses_ID = row["Expenses_ID"].ToString();
				obj.select();
				if (!obj.found)
				{
					obj.Expenses_ID = row["Expenses_ID"].ToString();
					obj.Expenses_Name= row["Expenses_Name"].ToString();
					obj.Locked= "";
					obj.Transferred= row["Transferred"].ToString();
					obj.insert();
				}
                else
                {
					obj.Expenses_ID = row["Expenses_ID"].ToString();
					obj.Expenses_Name= row["Expenses_Name"].ToString();
					obj.Locked= "";
					obj.Transferred= row["Transferred"].ToString();
					obj.update();
 
                }
			}


		}
		#endregion

		#region NewSangrahan - 2009-01-21

		/// <summary>
		/// Inserts collection centres from the source connection that are missing in the target.
		/// Unlike the web version, Block_ID is copied from the source.
		/// </summary>
		private void ImportNewSangrahan(OleDbConnection conn)
		{
				string strsql=  "SELECT * FROM SangrahanKendra";

			DataSet ds= new DataSet ();
				OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,conn);
			cmd.Fill(ds);

				cmd.Fill(ds,"SangrahanKendra");

				SangrahanKendra obj = new SangrahanKendra (comnObj);
			DataRow row;

				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
					obj.SangraKndraCode =  row["SangraKndraCode"].ToString() ; 
					obj.select();
					if (!obj.found)
					{
						obj.SangraKndraCode =  row["SangraKndraCode"].ToString() ; 
						obj.SangraKndrName= row["SangraKndrName"].ToString() ;
						obj.District_ID= row["District_ID"].ToString() ;
                        obj.Block_ID = row["Block_ID"].ToString();
						obj.SangraKendraID= row["SangraKendraID"].ToString() ;
         		obj.insert();
					}
			}
		
		}
		#endregion

		#region SangrahanPC - 2009-02-12

		/// <summary>
		/// Replaces SangraPurchaseCenter with the source connection's rows. The target is cleared
		/// only when the source has at least one row.
		/// </summary>
		private void ImportSangrahanPC(OleDbConnection conn)
		{
			string strsql=  "SELECT * FROM SangraPurchaseCenter";

			DataSet ds= new DataSet ();
			OleDbDataAdapter cmd= new OleDbDataAdapter (strsql,conn);
			cmd.Fill(ds);

			cmd.Fill(ds,"SangraPC");
			int s= ds.Tables["SangraPC"].Rows.Count;

			SangraPurchaseCenter obj = new SangraPurchaseCenter (comnObj);
			DataRow row;

			// This guard keeps an empty source from wiping the target.
			if (ds.Tables[0].Rows.Count>0)
			{
				try
				{
					OleDbCommand cmd1  =  (OleDbCommand)comnObj.Connection.CreateCommand();

					cmd1.CommandText = "delete from SangraPurchaseCenter";
					int y= cmd1.ExecuteNonQuery();
				
				}
				catch (Exception ex)
				{
				}
			}

			// Each row is inserted without select. A code repeated in the source, or left behind
			// by a failed delete, is sent to insert again.
			for (int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				row = null;
				row  = ds.Tables[0].Rows[i];
				obj.SangraKndraCode = row["SangraKndraCode"].ToString();
				obj.District_ID= row["District_ID"].ToString();
				obj.Operation= row["Operation"].ToString();
				obj.Locked= row["Locked"].ToString();
				obj.Transferred= row["Transferred"].ToString();
				obj.insert();
			}
		}
		#endregion



		 
}
}
