/*
 * Copies delivery orders, transporter delivery orders, transporters and miller representatives
 * into local tables, and rebuilds DistinctReceiveByFC from Receivedbyfc. The source is either a
 * DataTable passed in (the web* methods) or another OleDb connection (deliveryOrder,
 * deliveryOrderTransporter, millRep). Each row follows one pattern: set the key properties on a
 * record object, call select(), read found, then insert or update. The record objects DOObj,
 * TDOObj, pvRop and transObj are class fields that are replaced at the start of each method and
 * then reused for every row. Rows are kept or dropped by comparing a code column with
 * inisoc.pur_centercode or inisoc.soccode. The two Online methods first delete every row of their
 * target tables and then reload them.
 */
using DataAccess;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using SocietyModule;
namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Inserts transporter delivery orders that are not yet stored locally. A row is inserted
        /// only if all three hold: TO_ID is not found, PurchaseCenter_ID matches
        /// inisoc.pur_centercode, and User_ID matches inisoc.distid. Existing orders are never
        /// updated. A null or empty table does nothing.
        /// </summary>
        private void webImportTransporterDeliveryOrder(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                // One record object serves every row, so DONumber must be set before each select()
                // for the lookup and the found flag to refer to the current row.
                TDOObj = new DeliveryOrderTransporter(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {

                    TDOObj.DONumber = dtWebImport.Rows[i]["TO_ID"].ToString();
                    TDOObj.select();
                    if (TDOObj.found == false)
                    {
                        // Both sides are trimmed and Equals is an ordinal, case-sensitive match,
                        // so "PC01 " matches "PC01" but "pc01" does not.
                        if (dtWebImport.Rows[i]["PurchaseCenter_ID"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                        {
                            // District_ID comes from the User_ID column, and this is the value
                            // compared with inisoc.distid just before the insert.
                            TDOObj.District_ID = dtWebImport.Rows[i]["User_ID"].ToString();
                            TDOObj.DONumber = dtWebImport.Rows[i]["TO_ID"].ToString();
                            TDOObj.DateOfIssue = Convert.ToDateTime(dtWebImport.Rows[i]["TODate"]).ToString("dd/MM/yyyy");
                            // All six HasGvn flags are fixed at "0" for web transporter orders and
                            // are not read from the row.
                            TDOObj.HasGvnPadyMotaB = "0";
                            TDOObj.HasGvnPadyMotaW = "0";
                            TDOObj.HasGvnPadyPatlaW = "0";
                            TDOObj.HasGvnPadyPatlaB = "0";
                            TDOObj.HasGvnPadySarnaB = "0";
                            TDOObj.HasGvnPadySarnaW = "0";
                            TDOObj.PaddyMota = dtWebImport.Rows[i]["QuantityMota"].ToString();
                            TDOObj.PaddyPatla = dtWebImport.Rows[i]["QuantityPatla"].ToString();
                            TDOObj.PaddySarna = dtWebImport.Rows[i]["QuantitySarna"].ToString();
                            TDOObj.SocietyCode = dtWebImport.Rows[i]["PurchaseCenter_ID"].ToString();
                            TDOObj.User_ID = "DeliveryOrder";
                            // These direct casts need real DateTime values. A DBNull or a string
                            // in TODate or TOValidityDate throws InvalidCastException out of the
                            // method, and rows already inserted stay inserted.
                            DateTime start = (DateTime)dtWebImport.Rows[i]["TODate"];
                            DateTime end = (DateTime)dtWebImport.Rows[i]["TOValidityDate"];
                            TimeSpan ts = end - start;
                            // TimeSpan.Days counts whole days only. If the validity date is 15
                            // days and 6 hours after TODate, the result is 15, stored as "15". A
                            // validity date before TODate gives a negative count.
                            TDOObj.Validity = Convert.ToString(ts.Days);
                            TDOObj.Transporter_ID = dtWebImport.Rows[i]["Transporter_ID"].ToString();
                            TDOObj.KendraCode = dtWebImport.Rows[i]["SangrahanCode"].ToString();
                            TDOObj.Locked = "0";
                            TDOObj.Operation = "0";
                            // DateTime.Now.ToString() uses the current culture's format, so the
                            // stored stamp text depends on machine settings.
                            TDOObj.DateTimeStamp = DateTime.Now.ToString();
                            TDOObj.Completed = "0";
                            TDOObj.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();
                            // The district test runs after every property is filled. On a mismatch
                            // nothing is written, and the object keeps this row's values until the
                            // next row sets them again.
                            if(TDOObj.District_ID.Trim()==inisoc.distid.Trim())
                            TDOObj.insert();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Upserts transporters by Transporter_ID. A missing ID is inserted and an existing one is
        /// updated with the same field values. No purchase-centre filter applies, and every row
        /// gets SocietyCode from inisoc.pur_centercode and User_ID "SK" whatever the source row
        /// holds.
        /// </summary>
        private void webImportTransporterDetail(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                transObj = new TransporterTable(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    // The key is set before select() so that found reflects this row's
                    // transporter.
                    transObj.Transporter_ID = dtWebImport.Rows[i]["Transporter_ID"].ToString();
                    transObj.select();
                    if (transObj.found == false)
                    {
                        transObj.Transporter_ID = dtWebImport.Rows[i]["Transporter_ID"].ToString();
                        transObj.Transporter_Name = dtWebImport.Rows[i]["Trans_Agency_Name"].ToString();
                        transObj.User_ID = "SK";
                        transObj.DateTimeStamp = DateTime.Now.ToString();
                        transObj.Opration = "";
                        transObj.Locked = "";
                        transObj.SocietyCode = inisoc.pur_centercode.ToString();
                        transObj.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                        transObj.insert();
                    }
                    else
                    {
                        transObj.Transporter_ID = dtWebImport.Rows[i]["Transporter_ID"].ToString();
                        transObj.Transporter_Name = dtWebImport.Rows[i]["Trans_Agency_Name"].ToString();
                        transObj.User_ID = "SK";
                        transObj.DateTimeStamp = DateTime.Now.ToString();
                        transObj.Opration = "";
                        transObj.Locked = "";
                        transObj.SocietyCode = inisoc.pur_centercode.ToString();
                        transObj.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                        // The update branch repeats the insert assignments, so an existing
                        // transporter takes the web name and District_ID and has Opration and
                        // Locked reset to "".
                        transObj.update();
                    }
                }
            }
        }
        /// <summary>
        /// Marks local delivery orders as completed "2". A row is marked only if its DO_ID exists
        /// locally, its Completed is still "0", and its PurchaseCenter_ID matches
        /// inisoc.pur_centercode. An order already at "2" fails the "0" test, so running the method
        /// again leaves its stamp unchanged.
        /// </summary>
        private void webUpdateDOTO(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                DOObj = new DeliveryOrder(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    DOObj.DONumber = dtWebImport.Rows[i]["DO_ID"].ToString();
                    DOObj.select();
                    // The && short-circuits, so Completed is read only after select() has found
                    // the order.
                    if (DOObj.found && DOObj.Completed.Equals("0"))
                    {
                        if (dtWebImport.Rows[i]["PurchaseCenter_ID"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                        {
                            // Single quotes in DO_ID are doubled before concatenation, so DO'1
                            // becomes DO''1 inside the literal. The statement is run through
                            // selectAny rather than through the record object's own update.
                            string sqliStr = "update DeliveryOrder set completed='2',DateTimeStamp='" + System.DateTime.Now.ToString() + "' where DONumber='" + dtWebImport.Rows[i]["DO_ID"].ToString().Replace("'", "''") + "'";
                            System.Data.DataSet dsUpDO = DOObj.selectAny(sqliStr);
                            // The registry key is written once for each order marked here, each
                            // time with the current time.
                            new SocietyModule.RegistryAccess().setDTKey(System.DateTime.Now);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Replaces the local DeliveryOrder and PrevYearReceiptOfPaddy tables with the web rows.
        /// Both deletes run before any insert, and an exception from either delete is swallowed so
        /// the import still runs. After a successful delete, select() finds an order only if the
        /// web table repeats a DO_ID; that repeated row then takes the existing-order branch.
        /// </summary>
        public void webImportDeliveryOrderOnline(DataTable dtWebImport)
        {
            string Selectstring = "Delete from DeliveryOrder";
            OleDbCommand comm = new OleDbCommand(Selectstring, (OleDbConnection)comnObj.Connection);
            try
            {
                int i = comm.ExecuteNonQuery();
            }
            catch
            {

            }
            Selectstring = "Delete from PrevYearReceiptOfPaddy";
            comm = new OleDbCommand(Selectstring, (OleDbConnection)comnObj.Connection);
            try
            {
                int i = comm.ExecuteNonQuery();
            }
            catch
            {

            }


            // When the table is null or empty, the method ends here and both local tables stay
            // empty after the deletes.
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                DOObj = new DeliveryOrder(comnObj);
                pvRop = new PrevYearReceiptOfPaddy(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {

                    DOObj.DONumber = dtWebImport.Rows[i]["DO_ID"].ToString();
                    DOObj.select();
                    if (DOObj.found == false)
                    {
                        // Rows for other purchase centres are skipped entirely, including their
                        // PrevYearReceiptOfPaddy record.
                        if (dtWebImport.Rows[i]["PurchaseCenter_ID"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                        {
                            DOObj.District_ID = dtWebImport.Rows[i]["User_ID"].ToString();
                            DOObj.DONumber = dtWebImport.Rows[i]["DO_ID"].ToString();
                            DOObj.DateOfIssue = Convert.ToDateTime(dtWebImport.Rows[i]["DODate"]).ToString("dd/MM/yyyy");
                            // Unlike the non-online import, the six HasGvn flags are copied from
                            // the web row.
                            DOObj.HasGvnPadyMotaB = dtWebImport.Rows[i]["HasGvnPadyMotaB"].ToString();
                            DOObj.HasGvnPadyMotaW = dtWebImport.Rows[i]["HasGvnPadyMotaW"].ToString();
                            DOObj.HasGvnPadyPatlaW = dtWebImport.Rows[i]["HasGvnPadyPatlaW"].ToString();
                            DOObj.HasGvnPadyPatlaB = dtWebImport.Rows[i]["HasGvnPadyPatlaB"].ToString();
                            DOObj.HasGvnPadySarnaB = dtWebImport.Rows[i]["HasGvnPadySarnaB"].ToString();
                            DOObj.HasGvnPadySarnaW = dtWebImport.Rows[i]["HasGvnPadySarnaW"].ToString();
                            DOObj.PaddyMota = dtWebImport.Rows[i]["QuantityMota"].ToString();
                            DOObj.PaddyPatla = dtWebImport.Rows[i]["QuantityPatla"].ToString();
                            DOObj.PaddySarna = dtWebImport.Rows[i]["QuantitySarna"].ToString();
                            // SocietyCode comes from SocietySangrahanCode, not from the
                            // PurchaseCenter_ID used in the filter above.
                            DOObj.SocietyCode = dtWebImport.Rows[i]["SocietySangrahanCode"].ToString();
                            DOObj.User_ID = "DeliveryOrder";
                            DateTime start = (DateTime)dtWebImport.Rows[i]["DODate"];
                            // Validity is the whole-day span from DODate to ToDate. A span of 10
                            // days and 20 hours gives "10". Either column must hold a DateTime or
                            // the cast throws.
                            DateTime end = (DateTime)dtWebImport.Rows[i]["ToDate"];
                            TimeSpan ts = end - start;
                            DOObj.Validity = Convert.ToString(ts.Days);
                            DOObj.MillerCode = dtWebImport.Rows[i]["Mill_ID"].ToString();
                            DOObj.Locked = "0";
                            DOObj.Operation = "0";
                            DOObj.DateTimeStamp = DateTime.Now.ToString();
                            DOObj.Completed = "0";
                            DOObj.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString();
                            // The order is inserted before the companion record is checked, so a
                            // failure in the PrevYearReceiptOfPaddy step does not undo the order.
                            DOObj.insert();
                            // The companion record is keyed by the DO number stored in FarmerCode.
                            // SpecialDO goes into PaddyMotaW, and a flag goes into PaddyPatlaW.
                            pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                            pvRop.select();
                            if (pvRop.found == false)
                            {
                                pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                                pvRop.PaddyMotaW = dtWebImport.Rows[i]["SpecialDO"].ToString();
                                // Batch_Id and Group_Id are trimmed, then joined. For example, "B0
                                // " and "GG" become "B0GG", which sets PaddyPatlaW to "7". Any
                                // other pair sets "0".
                                if ((dtWebImport.Rows[i]["Batch_Id"].ToString().Trim() + dtWebImport.Rows[i]["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                    pvRop.PaddyPatlaW = "7";
                                else
                                    pvRop.PaddyPatlaW = "0";
                                pvRop.insertDO();
                            }
                        }
                    }
                    else
                    {
                        // For an order that already exists, the order row is left as it is and
                        // only its companion record is inserted or refreshed. No purchase-centre
                        // test applies on this path. Any exception is swallowed, so the loop moves
                        // on to the next row.
                        try
                        {
                            pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                            pvRop.select();
                            if (pvRop.found == false)
                            {
                                pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                                pvRop.PaddyMotaW = dtWebImport.Rows[i]["SpecialDO"].ToString();
                                if ((dtWebImport.Rows[i]["Batch_Id"].ToString().Trim() + dtWebImport.Rows[i]["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                    pvRop.PaddyPatlaW = "7";
                                else
                                    pvRop.PaddyPatlaW = "0";
                                pvRop.insertDO();
                            }
                            else
                            {
                                pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                                pvRop.PaddyMotaW = dtWebImport.Rows[i]["SpecialDO"].ToString();
                                if ((dtWebImport.Rows[i]["Batch_Id"].ToString().Trim() + dtWebImport.Rows[i]["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                    pvRop.PaddyPatlaW = "7";
                                else
                                    pvRop.PaddyPatlaW = "0";
                                pvRop.updateDO();
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as webImportDeliveryOrderOnline, except that it deletes nothing first and
        /// always stores "0" for the six HasGvn flags. New orders for this purchase centre are
        /// inserted. Existing orders, from any centre, have their companion record inserted or
        /// updated.
        /// </summary>
        private void webImportDeliveryOrder(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                DOObj = new DeliveryOrder(comnObj);
                pvRop = new PrevYearReceiptOfPaddy(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                   
                    DOObj.DONumber = dtWebImport.Rows[i]["DO_ID"].ToString();
                    DOObj.select();
                    if (DOObj.found == false)
                    {
                         if (dtWebImport.Rows[i]["PurchaseCenter_ID"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                         {
                             DOObj.District_ID = dtWebImport.Rows[i]["User_ID"].ToString();
                             DOObj.DONumber = dtWebImport.Rows[i]["DO_ID"].ToString();
                             DOObj.DateOfIssue = Convert.ToDateTime(dtWebImport.Rows[i]["DODate"]).ToString("dd/MM/yyyy"); 
                             // The HasGvn flags are not taken from the row on this path.
                             DOObj.HasGvnPadyMotaB = "0";
                             DOObj.HasGvnPadyMotaW = "0";
                             DOObj.HasGvnPadyPatlaW = "0";
                             DOObj.HasGvnPadyPatlaB = "0";
                             DOObj.HasGvnPadySarnaB = "0";
                             DOObj.HasGvnPadySarnaW = "0";
                             DOObj.PaddyMota = dtWebImport.Rows[i]["QuantityMota"].ToString();
                             DOObj.PaddyPatla = dtWebImport.Rows[i]["QuantityPatla"].ToString();
                             DOObj.PaddySarna = dtWebImport.Rows[i]["QuantitySarna"].ToString();
                             DOObj.SocietyCode = dtWebImport.Rows[i]["SocietySangrahanCode"].ToString();
                             DOObj.User_ID = "DeliveryOrder";
                             DateTime start=(DateTime)dtWebImport.Rows[i]["DODate"];
                             DateTime end=(DateTime)dtWebImport.Rows[i]["ToDate"];
                             TimeSpan ts=end-start;
                             DOObj.Validity =Convert.ToString(ts.Days);
                             DOObj.MillerCode =dtWebImport.Rows[i]["Mill_ID"].ToString();
                             DOObj.Locked ="0";
                             DOObj.Operation ="0";
                             DOObj.DateTimeStamp =DateTime.Now.ToString();
                             DOObj.Completed ="0";
                             DOObj.PaddyType =dtWebImport.Rows[i]["PaddyType"].ToString();
                             DOObj.insert();
                             // The companion step for a new order sits outside any try, so an
                             // exception here leaves the method with the order row already
                             // inserted.
                             pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                             pvRop.select();
                             if (pvRop.found == false)
                             {
                                 pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                                 pvRop.PaddyMotaW = dtWebImport.Rows[i]["SpecialDO"].ToString();
                                 if ((dtWebImport.Rows[i]["Batch_Id"].ToString().Trim() + dtWebImport.Rows[i]["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                     pvRop.PaddyPatlaW = "7";
                                 else
                                     pvRop.PaddyPatlaW = "0";
                                 pvRop.insertDO();
                             }
                         }
                    }
                    else
                    {
                        // The existing-order path catches and ignores every exception, so one bad
                        // companion row does not stop the rest.
                        try
                        {
                            pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                            pvRop.select();
                            if (pvRop.found == false)
                            {
                                pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                                pvRop.PaddyMotaW = dtWebImport.Rows[i]["SpecialDO"].ToString();
                                if ((dtWebImport.Rows[i]["Batch_Id"].ToString().Trim() + dtWebImport.Rows[i]["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                    pvRop.PaddyPatlaW = "7";
                                else
                                    pvRop.PaddyPatlaW = "0";
                                pvRop.insertDO();
                            }
                            else
                            {
                                pvRop.FarmerCode = dtWebImport.Rows[i]["DO_ID"].ToString();
                                pvRop.PaddyMotaW = dtWebImport.Rows[i]["SpecialDO"].ToString();
                                if ((dtWebImport.Rows[i]["Batch_Id"].ToString().Trim() + dtWebImport.Rows[i]["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                    pvRop.PaddyPatlaW = "7";
                                else
                                    pvRop.PaddyPatlaW = "0";
                                pvRop.updateDO();
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Imports delivery orders from DeliveryOrderNew on the given connection, limited to
        /// SocietyCode equal to sId. A row is inserted only if it is not yet stored locally and its
        /// SocietyCode matches inisoc.soccode. User_ID is fixed at "DOIMPORT", and Validity is
        /// copied as stored instead of being computed from dates.
        /// </summary>
        private void deliveryOrder(OleDbConnection cn)
        {
            // The ? is a positional OleDb parameter. It is bound by order, not by the
            // "@SocietyCode" name given below.
            string sq = "select * from DeliveryOrderNew where SocietyCode = ?";
            DataSet ds = new DataSet();
           OleDbDataAdapter cmd = new OleDbDataAdapter(sq, cn);
           // A null sId is passed as an empty string rather than null.
           cmd.SelectCommand.Parameters.AddWithValue("@SocietyCode", sId ?? "");

        // The loop reads Tables[0], the default "Table" created by this first Fill. The second
        // Fill puts its rows into a separate table named "deliveryorder".
        cmd.Fill(ds);
        cmd.Fill(ds, "deliveryorder");
        int cnt = ds.Tables["deliveryorder"].Rows.Count;
            DOObj = new DeliveryOrder(comnObj);
            pvRop = new PrevYearReceiptOfPaddy(comnObj);
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
            DataRow orObj = null;
            orObj = ds.Tables[0].Rows[i];
            DOObj.DONumber = orObj["DOnumber"].ToString();
            DOObj.select();
            if (DOObj.found == false)
                {
                    // The query already filters by sId, so a row is inserted only when sId and
                    // inisoc.soccode both match its SocietyCode.
                    if (orObj["SocietyCode"].ToString().Trim().Equals(inisoc.soccode.Trim()))
                    {
                    DOObj.District_ID = orObj["District_ID"].ToString();
                    DOObj.DONumber = orObj["DOnumber"].ToString();
                    // The "/" in a custom format string is replaced by the current culture's date
                    // separator, so the stored text can differ between machines.
                    DOObj.DateOfIssue = Convert.ToDateTime(orObj["DateOfIssue"]).ToString("dd/MM/yyyy");
                    DOObj.HasGvnPadyMotaB = orObj["HasGvnPadyMotaB"].ToString();
                    DOObj.HasGvnPadyMotaW = orObj["HasGvnPadyMotaW"].ToString();
                    DOObj.HasGvnPadyPatlaW = orObj["HasGvnPadyPatlaW"].ToString();
                    DOObj.HasGvnPadyPatlaB = orObj["HasGvnPadyPatlaB"].ToString();
                    DOObj.HasGvnPadySarnaB = orObj["HasGvnPadySarnaB"].ToString();
                    DOObj.HasGvnPadySarnaW = orObj["HasGvnPadySarnaW"].ToString();
                    DOObj.PaddyMota = orObj["PaddyMota"].ToString();
                    DOObj.PaddyPatla = orObj["PaddyPatla"].ToString();
                    DOObj.PaddySarna = orObj["PaddySarna"].ToString();
                    DOObj.SocietyCode = orObj["SocietyCode"].ToString();
                    DOObj.User_ID = "DOIMPORT";
                    DOObj.Validity = orObj["Validity"].ToString();
                    DOObj.MillerCode = orObj["MillerCode"].ToString();
                    DOObj.Locked = "0";
                    DOObj.Operation = "0";
                    DOObj.DateTimeStamp = DateTime.Now.ToString();
                    DOObj.Completed = "0";
                    DOObj.PaddyType = orObj["PaddyType"].ToString();
                    DOObj.insert();
                        // For a new order, the companion record is only inserted if missing and
                        // never updated. Exceptions are ignored, and the order insert above
                        // stands.
                        try
                        {
                            pvRop.FarmerCode = orObj["DOnumber"].ToString();
                            pvRop.select();
                            if (pvRop.found == false)
                            {
                                pvRop.FarmerCode = orObj["DOnumber"].ToString();
                                pvRop.PaddyMotaW = orObj["SpecialDO"].ToString();
                                if ((orObj["Batch_Id"].ToString().Trim() + orObj["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                    pvRop.PaddyPatlaW = "7";
                                else
                                    pvRop.PaddyPatlaW = "0";
                                pvRop.insertDO();
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else
                {
                    // For an existing order, the order row is not touched. Its companion record is
                    // inserted or updated from SpecialDO and the Batch_Id/Group_Id pair, with
                    // errors ignored.
                    try
                    {
                        pvRop.FarmerCode = orObj["DOnumber"].ToString();
                        pvRop.select();
                        if (pvRop.found == false)
                        {
                            pvRop.FarmerCode = orObj["DOnumber"].ToString();
                            pvRop.PaddyMotaW = orObj["SpecialDO"].ToString();
                            if ((orObj["Batch_Id"].ToString().Trim() + orObj["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                pvRop.PaddyPatlaW = "7";
                            else
                                pvRop.PaddyPatlaW = "0";
                            pvRop.insertDO();
                        }
                        else
                        {
                            pvRop.FarmerCode = orObj["DOnumber"].ToString();
                            pvRop.PaddyMotaW = orObj["SpecialDO"].ToString();
                            if ((orObj["Batch_Id"].ToString().Trim() + orObj["Group_Id"].ToString().Trim()).Equals("B0GG"))
                                pvRop.PaddyPatlaW = "7";
                            else
                                pvRop.PaddyPatlaW = "0";
                            pvRop.updateDO();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        
          
        }
        
        /// <summary>
        /// Copies transporter delivery orders from the whole DeliveryOrderTransporter table on the
        /// given connection, since the query has no filter. A row is inserted only if its DONumber
        /// is not stored locally and its SocietyCode matches inisoc.pur_centercode. Unlike the web
        /// path, the HasGvn flags, User_ID and Validity come straight from the source row. Existing
        /// orders are not updated.
        /// </summary>
        private void deliveryOrderTransporter(OleDbConnection cn)
        {
            string sq = "select * from DeliveryOrderTransporter";
            DataSet ds = new DataSet();
            OleDbDataAdapter cmd = new OleDbDataAdapter(sq, cn);

            // The loop reads Tables[0], filled by this first call.
            cmd.Fill(ds);
            cmd.Fill(ds, "DeliveryOrderTransporter");
            int cnt = ds.Tables["DeliveryOrderTransporter"].Rows.Count;
            TDOObj = new DeliveryOrderTransporter(comnObj);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow orObj = null;
                orObj = ds.Tables[0].Rows[i];
                TDOObj.DONumber = orObj["DONumber"].ToString();
                TDOObj.select();
                if (TDOObj.found == false)
                {
                    // Source rows are filtered on SocietyCode against the purchase-centre code,
                    // not against inisoc.soccode as in deliveryOrder.
                    if (orObj["SocietyCode"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                    {
                        TDOObj.District_ID = orObj["District_ID"].ToString();
                        TDOObj.DONumber = orObj["DONumber"].ToString();
                        TDOObj.DateOfIssue = Convert.ToDateTime(orObj["DateOfIssue"]).ToString("dd/MM/yyyy");
                        TDOObj.HasGvnPadyMotaB = orObj["HasGvnPadyMotaB"].ToString();
                        TDOObj.HasGvnPadyMotaW = orObj["HasGvnPadyMotaW"].ToString();
                        TDOObj.HasGvnPadyPatlaW = orObj["HasGvnPadyPatlaW"].ToString();
                        TDOObj.HasGvnPadyPatlaB = orObj["HasGvnPadyPatlaB"].ToString();
                        TDOObj.HasGvnPadySarnaB = orObj["HasGvnPadySarnaB"].ToString();
                        TDOObj.HasGvnPadySarnaW = orObj["HasGvnPadySarnaW"].ToString();
                        TDOObj.PaddyMota = orObj["PaddyMota"].ToString();
                        TDOObj.PaddyPatla = orObj["PaddyPatla"].ToString();
                        TDOObj.PaddySarna = orObj["PaddySarna"].ToString();
                        TDOObj.SocietyCode = orObj["SocietyCode"].ToString();
                        TDOObj.User_ID = orObj["User_ID"].ToString();
                        TDOObj.Validity = orObj["Validity"].ToString();
                        TDOObj.Transporter_ID = orObj["Transporter_ID"].ToString();
                        TDOObj.KendraCode = orObj["KendraCode"].ToString();
                        TDOObj.Locked = "0";
                        TDOObj.Operation = "0";
                        TDOObj.DateTimeStamp = DateTime.Now.ToString();
                        TDOObj.Completed = "0";
                        TDOObj.PaddyType = orObj["PaddyType"].ToString();
                        TDOObj.insert();
                    }
                 }
            }


        }

        /// <summary>
        /// Upserts miller representatives keyed by the Mill_ID and MR_ID pair. New ones are
        /// inserted with empty photo and signature. For existing ones, only the name is changed,
        /// through updateMRName.
        /// </summary>
        private void webImportMillerRepresentative(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                Miller_Representative MRObj = new Miller_Representative(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    // Both key parts must be set before select(), since either alone could match a
                    // different representative.
                    MRObj.Mill_ID = dtWebImport.Rows[i]["Mill_ID"].ToString();
                    MRObj.MR_ID = dtWebImport.Rows[i]["MR_ID"].ToString();
                    MRObj.select();
                    if (MRObj.found == false)
                    {
                        MRObj.Mill_ID = dtWebImport.Rows[i]["Mill_ID"].ToString();
                        MRObj.MR_Address = dtWebImport.Rows[i]["MR_Address"].ToString();
                        MRObj.MR_ID = dtWebImport.Rows[i]["MR_ID"].ToString();
                        MRObj.MR_Name = dtWebImport.Rows[i]["MR_Name"].ToString();
                        MRObj.MR_Photo = "";
                        MRObj.MR_Signature = "";
                        MRObj.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                        MRObj.DateTimeStamp = DateTime.Now.ToString();
                        MRObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        MRObj.User_ID = dtWebImport.Rows[i]["User_ID"].ToString();
                        MRObj.insert();
                    }
                    else
                    {
                        // Only the two keys and the name are set before updateMRName, so other
                        // stored fields keep their values.
                        MRObj.Mill_ID = dtWebImport.Rows[i]["Mill_ID"].ToString();
                        MRObj.MR_ID = dtWebImport.Rows[i]["MR_ID"].ToString();
                        MRObj.MR_Name = dtWebImport.Rows[i]["MR_Name"].ToString();
                        MRObj.updateMRName();
                    }
                }
            }
        }


        /// <summary>
        /// Deletes every local miller representative, ignoring any error, and then inserts the web
        /// rows. There is no update branch: if the delete fails, or the table repeats a
        /// Mill_ID/MR_ID pair, the matching row is found and skipped.
        /// </summary>
        public void webImportMillerRepresentativeOnline(DataTable dtWebImport)
        {
            try
            {
                // If the connection does not produce an OleDbCommand, the as cast yields null. The
                // NullReferenceException that follows is caught below, so the delete is skipped
                // and the load still proceeds.
                OleDbCommand command = comnObj.Connection.CreateCommand() as OleDbCommand;
                command.CommandText = "delete from Miller_Representative";
                int i = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                Miller_Representative MRObj = new Miller_Representative(comnObj);
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    MRObj.Mill_ID = dtWebImport.Rows[i]["Mill_ID"].ToString();
                    MRObj.MR_ID = dtWebImport.Rows[i]["MR_ID"].ToString();
                    MRObj.select();
                    if (MRObj.found == false)
                    {
                        MRObj.Mill_ID = dtWebImport.Rows[i]["Mill_ID"].ToString();
                        MRObj.MR_Address = dtWebImport.Rows[i]["MR_Address"].ToString();
                        MRObj.MR_ID = dtWebImport.Rows[i]["MR_ID"].ToString();
                        MRObj.MR_Name = dtWebImport.Rows[i]["MR_Name"].ToString();
                        MRObj.MR_Photo = "";
                        MRObj.MR_Signature = "";
                        MRObj.Operation = dtWebImport.Rows[i]["Operation"].ToString();
                        MRObj.DateTimeStamp = DateTime.Now.ToString();
                        MRObj.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                        MRObj.User_ID = dtWebImport.Rows[i]["User_ID"].ToString();
                        MRObj.insert();
                    }
                }
            }
        }
        /// <summary>
        /// Upserts miller representatives read from the whole Miller_Representative table on the
        /// given connection. It uses the same rules as webImportMillerRepresentative: insert
        /// missing Mill_ID/MR_ID pairs with empty photo and signature, and change only the name of
        /// existing ones.
        /// </summary>
        private void millRep(OleDbConnection cn)
        {
           
            string sq = "select * from Miller_Representative";
            DataSet ds = new DataSet();
            OleDbDataAdapter cmd = new OleDbDataAdapter(sq, cn);

            // The rows looped over come from Tables[0], which this first Fill creates.
            cmd.Fill(ds);
            cmd.Fill(ds, "Miller_Representative");
            int cnt = ds.Tables["Miller_Representative"].Rows.Count;
            Miller_Representative MRObj = new Miller_Representative(comnObj);
            DataRow drnow;
            Password ps = new Password();

            // The connection string is built in this order: the configured ConnectionString
            // setting, the password from Password, then "Data Source=" with path and the database
            // name from CommonTasks.
            string cs = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"] + ps.MyPassword + " ;Data Source=" + path + SocietyModule.CommonTasks.databaseName;
            OleDbConnection con = new OleDbConnection(cs);
            con.Open();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                drnow = null;
                drnow = ds.Tables[0].Rows[i];
                MRObj.MR_ID = drnow["MR_ID"].ToString();
                MRObj.Mill_ID = drnow["Mill_ID"].ToString();
                MRObj.select();
                if (MRObj.found == false)
                {
                    MRObj.Mill_ID = drnow["Mill_ID"].ToString();
                    MRObj.MR_Address = drnow["MR_Address"].ToString();
                    MRObj.MR_ID = drnow["MR_ID"].ToString();
                    MRObj.MR_Name = drnow["MR_Name"].ToString();
                    MRObj.MR_Photo = "";
                    MRObj.MR_Signature = "";
                    MRObj.Operation = drnow["Operation"].ToString();
                    MRObj.DateTimeStamp = DateTime.Now.ToString();
                    MRObj.Transferred = drnow["Transferred"].ToString();
                    MRObj.User_ID = drnow["User_ID"].ToString();


                    MRObj.insert();
                }
                else
                {
                    // The keys are set again before updateMRName, so the update targets this row's
                    // pair.
                    MRObj.Mill_ID = drnow["Mill_ID"].ToString();
                    MRObj.MR_ID = drnow["MR_ID"].ToString();
                    MRObj.MR_Name = drnow["MR_Name"].ToString();
                    MRObj.updateMRName();
                }
            }
        }
        /// <summary>
        /// Rebuilds DistinctReceiveByFC for society sId. It first deletes all rows, ignoring any
        /// error, and then copies every matching Receivedbyfc row through the dsnctByfci record
        /// object. No found check is made, so each row the query returns is inserted once.
        /// </summary>
        public void fillDistinctReceiveByFCI()
        {
           
            try
            {
                OleDbCommand command = comnObj.Connection.CreateCommand() as OleDbCommand;
                command.CommandText = "delete from DistinctReceiveByFC";
                int i = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
            // Any failure in the query or during an insert ends the copy and is shown, and the
            // rows inserted before it are kept.
            try
            {
                // Quotes in sId are doubled before the value is placed in the literals, so A'B
                // becomes A''B. A null sId becomes an empty string.
                string safeId = (sId ?? "").Replace("'", "''");
                // A receipt qualifies in one of two ways. Its dm_id can start with "IF" and be an
                // issueno in issuetofci for the society. Or it can start with "IS" and be an
                // issueno in issuetosangrahankendra for the society. For example, "IF123" passes
                // if issuetofci lists it. Rows are ordered by dm_id, with the newest datetimestamp
                // first within each dm_id.
                string stmt = "SELECT ReceiveNo, ReceiveTime, DateOfReceive, PaddyMotaW, PaddyPatlaW, PaddySarnaW, BagsMota, BagsPatla, BagsSarna, userid, datetimestamp, opration, PC_ID, FCI_ID, SocietyCode, Locked, District_ID, Transferred, gatepassno, truckno, truckdriver, DM_ID FROM Receivedbyfc WHERE ((dm_id in(select distinct issueno from issuetofci where SocietyCode='" + safeId + "') and left(dm_id,2)='IF') OR (dm_id in(select distinct issueno from issuetosangrahankendra where SocietyCode='" + safeId + "')  and left(dm_id,2)='IS'))" +
"ORDER BY dm_id, datetimestamp DESC";
                DataSet ds1 = rcvByfci.selectAny(stmt);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        DataRow drR = ds1.Tables[0].Rows[i];
                        // Every column is copied as text with ToString, and DBNull values become
                        // empty strings. The same object is reused, so each row overwrites all of
                        // its fields before insert().
                        dsnctByfci.ReceiveNo = drR["ReceiveNo"].ToString();
                        dsnctByfci.ReceiveTime = drR["ReceiveTime"].ToString();
                        dsnctByfci.DateOfReceive = drR["DateOfReceive"].ToString();
                        dsnctByfci.PaddyMotaW = drR["PaddyMotaW"].ToString();
                        dsnctByfci.PaddyPatlaW = drR["PaddyPatlaW"].ToString();
                        dsnctByfci.PaddySarnaW = drR["PaddySarnaW"].ToString();
                        dsnctByfci.BagsMota = drR["BagsMota"].ToString();
                        dsnctByfci.BagsPatla = drR["BagsPatla"].ToString();
                        dsnctByfci.BagsSarna = drR["BagsSarna"].ToString();
                        dsnctByfci.userid = drR["userid"].ToString();
                        dsnctByfci.datetimestamp = drR["datetimestamp"].ToString();
                        dsnctByfci.opration = drR["opration"].ToString();
                        dsnctByfci.PC_ID = drR["PC_ID"].ToString();
                        dsnctByfci.FCI_ID = drR["FCI_ID"].ToString();
                        dsnctByfci.SocietyCode = drR["SocietyCode"].ToString();
                        dsnctByfci.Locked = drR["Locked"].ToString();
                        dsnctByfci.District_ID = drR["District_ID"].ToString();
                        dsnctByfci.Transferred = drR["Transferred"].ToString();
                        dsnctByfci.gatepassno = drR["gatepassno"].ToString();
                        dsnctByfci.truckno = drR["truckno"].ToString();
                        dsnctByfci.truckdriver = drR["truckdriver"].ToString();
                        dsnctByfci.DM_ID = drR["DM_ID"].ToString();
                        dsnctByfci.insert();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text comes first, followed by a fixed Hindi message.
                MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }
        }
    }
}
