/*
 * Prints a DataTable as a paged grid through a PrintDocument. Each public property stores its
 * value and copies it into a private working field, and PrintReport reads only those working
 * fields. The constructor hooks PrintReport to the document's PrintPage event and loads the
 * defaults via InitializeFields. On each page PrintReport draws the optional logo and title, the
 * header row, then data rows starting at ReportRowCount until the bottom margin, adding to
 * per-column totals in ColTot. PageCount, ReportRowCount and ColTot carry over between PrintPage
 * calls and reset when the last row is printed. ReportSource must be set before printing.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

namespace ReportLibrary
{
	public class ReportClass
	{
	#region Initialize report variables
		private bool              bIsLandscape;
		private bool              bReportHasLogo;
		private bool              bReportHasTitle;
		private bool              bReportTitleFirstPageOnly;
		private int               iReportLogoHeight;
		private int               iReportLogoWidth;
		private int               iReportTitleHeight;
		private Font              fntReportTitleFont;
		private Font              fntReportHeaderFont;
		private Font              fntReportBodyFont;
		private Brush             brReportTitleFontColor;
		private Brush             brReportHeaderBackgroundColor;
		private Brush             brReportHeaderFontColor;
		private bool              bReportHideGrid;
		private StringAlignment   saReportHeaderCellAlignment;
		private StringAlignment   saReportTitleAlignment;
		private StringAlignment   saReportNumericAlignment;
		private bool              bReportShowTotals;
		private int               iTableWidth;
		private string            sReportTitle;
		private Image             imReportLogo;
        private int               iHeaderRowHeight;
        private int               iRowHeight;
		
		/// <summary>
		/// These counters keep their values between PrintPage calls, so a page can continue from
		/// the row where the previous one stopped.
		/// </summary>
		int PageCount = 0;
		int ReportRowCount = 0;
		/// <summary>
		/// Starts empty and is resized to the column count on the first page of each job.
		/// </summary>
		decimal[]ColTot={};
		DataTable dt = new DataTable();
		public PrintDocument MyDoc= new PrintDocument();
		
	#endregion
		
		public ReportClass()
		{
			// Points MyDoc at the same document the ReportPrintDocument property returns, so the
			// handler and IsLandscape act on one object; assigning ReportPrintDocument later does
			// not move the handler or update MyDoc.
			MyDoc = ReportPrintDocument;
			MyDoc.PrintPage += new PrintPageEventHandler(PrintReport);
			
			// Field initializers run before this body, so the working fields receive the property
			// defaults, such as row height 20, header row height 30 and title height 40.
			InitializeFields();
		}
		
	#region Public Variables
		
		/// <summary>
		/// Every property below follows one pattern: it keeps its backing field and copies the
		/// value into the matching working field that PrintReport uses.
		/// </summary>
		private PrintDocument _ReportPrintDocument = new PrintDocument();
		public PrintDocument ReportPrintDocument{
			get {return _ReportPrintDocument;}
			set {_ReportPrintDocument = value;}
		}
		
		private bool _IsLandscape = false;
		public bool IsLandscape{
			get {return _IsLandscape;}
			set {
				_IsLandscape = value;
				MyDoc.DefaultPageSettings.Landscape = value;
				bIsLandscape = value;
			}
		}
			
		private DataTable _ReportSource;
		public DataTable ReportSource{
			get {return _ReportSource;}
			// Until this is set, dt is an empty table with no columns, and PrintReport then fails
			// dividing by the column count.
			set {_ReportSource = value;
				dt = value;
			}
		}

		private int _TableWidth = 0;
		/// <summary>
		/// The default of 0 means use the full margin width; PrintReport also reduces any larger
		/// value to the margin width.
		/// </summary>
		public int TableWidth{
			get {return _TableWidth;}
			set {_TableWidth = value;
				iTableWidth = _TableWidth;
			}
		}
		
		private int _RowHeight = 20;
		public int RowHeight{
			get {return _RowHeight;}
			set {_RowHeight = value;
                iRowHeight = _RowHeight;
			}
		}
		
		private int _HeaderRowHeight = 30;
		public int HeaderRowHeight{
			get {return _HeaderRowHeight;} set {_HeaderRowHeight = value;
                iHeaderRowHeight = _HeaderRowHeight;
			}
		}

		private int _TitleHeight = 40;
		public int TitleHeight{
			get {return _TitleHeight;}
			set {_TitleHeight = value;
				iReportTitleHeight = _TitleHeight;
			}
		}
	
		private int _LogoHeight = 75;
		public int LogoHeight{
			get {return _LogoHeight;}
			set {_LogoHeight = value;
				iReportLogoHeight = _LogoHeight;
			}
		}
		
		private int _LogoWidth = 150;
		public int LogoWidth{
			get {return _LogoWidth;}
			set {_LogoWidth = value;
				iReportLogoWidth = _LogoWidth;
			}
		}
		
		private StringAlignment _NumericAlignment = StringAlignment.Near;
		public StringAlignment NumericAlignment{
			get {return _NumericAlignment;}
			set {_NumericAlignment = value;
				saReportNumericAlignment = _NumericAlignment;
			}
		}

		private StringAlignment _TitleAlignment = StringAlignment.Center;
		public StringAlignment TitleAlignment{
			get {return _TitleAlignment;}
			set {_TitleAlignment = value;
				saReportTitleAlignment = _TitleAlignment;
			}
		}

		private StringAlignment _HeaderCellAlignment = StringAlignment.Near;
		public StringAlignment HeaderCellAlignment{
			get {return _HeaderCellAlignment;}
			set {_HeaderCellAlignment = value;
				saReportHeaderCellAlignment = _HeaderCellAlignment;
			}
		}
		
		private Brush _TitleFontColor = Brushes.Black;
		public Brush TitleFontColor{
			get {return _TitleFontColor;}
			set {_TitleFontColor = value;
				brReportTitleFontColor = _TitleFontColor;
			}
		}
		
		private Brush _HeaderFontColor = Brushes.Black;
		public Brush HeaderFontColor{
			get {return _HeaderFontColor;}
			set {_HeaderFontColor = value;
				brReportHeaderFontColor = _HeaderFontColor;
			}
		}

		private Brush _HeaderBackgroundColor = Brushes.White;
		public Brush HeaderBackgroundColor{
			get {return _HeaderBackgroundColor;}
			set {_HeaderBackgroundColor = value;
				brReportHeaderBackgroundColor = _HeaderBackgroundColor;
			}
		}
	    
	    private Font _TitleFont = new Font("Arial", 12, FontStyle.Bold);
		public Font TitleFont{
			get {return _TitleFont;}
			set {_TitleFont = value;
				fntReportTitleFont = _TitleFont;
			}
		}

	    private Font _HeaderFont = new Font("Arial", 9, FontStyle.Bold);
		public Font HeaderFont{
			get {return _HeaderFont;}
			set {_HeaderFont = value;
				fntReportHeaderFont = _HeaderFont;
			}
		}

		private Font _BodyFont = new Font("Arial", 8);
		public Font BodyFont{
			get {return _BodyFont;}
			set {_BodyFont = value;
				fntReportBodyFont = _BodyFont;}
		}
	
		private bool _HideGrid = true;
		public bool HideGrid{
			get {return _HideGrid;}
			set {_HideGrid = value;
				bReportHideGrid = _HideGrid;
			}
		}
	
		private bool _HasTitle = false;
		public bool HasTitle{
			get {return _HasTitle;}
			set {_HasTitle = value;
				bReportHasTitle = _HasTitle;
			}
		}

		private bool _ReportTitleFirstPageOnly = true;
		public bool ReportTitleFirstPageOnly{
			get {return _ReportTitleFirstPageOnly;}
			set {_ReportTitleFirstPageOnly = value;
				bReportTitleFirstPageOnly = _ReportTitleFirstPageOnly;
			}
		}

		private string _ReportTitle = "";
		public string ReportTitle{
			get {return _ReportTitle;}
			set {_ReportTitle = value;
				sReportTitle = _ReportTitle;
			}
		}
	
        private Image _ReportLogo;
		public Image ReportLogo{
			get {return _ReportLogo;}
			set {_ReportLogo = value;
				imReportLogo = _ReportLogo;
			}
		}
	
		private bool _ReportHasLogo = false;
		public bool ReportHasLogo{
			get {return _ReportHasLogo;}
			set {_ReportHasLogo = value;
				bReportHasLogo = _ReportHasLogo;
			}
		}
		
		private bool _ReportShowTotals = false;
		public bool ReportShowTotals{
			get {return _ReportShowTotals;}
			set {_ReportShowTotals = value;
				bReportShowTotals = _ReportShowTotals;
			}
		}
	#endregion
	
	#region Functions
	
	/// <summary>
	/// Syncs every working field from its property; called once from the constructor.
	/// </summary>
	private void InitializeFields()
	{
		bIsLandscape = IsLandscape;
		bReportHasLogo = ReportHasLogo;
		bReportHasTitle = HasTitle;
		bReportTitleFirstPageOnly = ReportTitleFirstPageOnly;
		iReportLogoHeight = LogoHeight;
		iReportLogoWidth = LogoWidth;
		iReportTitleHeight = TitleHeight;
		fntReportTitleFont = TitleFont;
		fntReportHeaderFont = HeaderFont;
		fntReportBodyFont = BodyFont;
		brReportTitleFontColor = TitleFontColor;
		brReportHeaderBackgroundColor = HeaderBackgroundColor;
		brReportHeaderFontColor = HeaderFontColor;
		bReportHideGrid = HideGrid;
		saReportHeaderCellAlignment = HeaderCellAlignment;
		saReportTitleAlignment = TitleAlignment;
		saReportNumericAlignment = NumericAlignment;
		bReportShowTotals = ReportShowTotals;
		iTableWidth = TableWidth;
		sReportTitle = ReportTitle;
		imReportLogo = ReportLogo;
		iHeaderRowHeight = HeaderRowHeight;
        iRowHeight = RowHeight;
	}
	
    /// <summary>
    /// Copies min(old, new) elements into a fresh array, so added slots are zero. Example: an empty
    /// array resized to 3 gives three zeros.
    /// </summary>
    private void ReDim(ref Decimal[] arr, int length)
    {
        Decimal[] temp = new Decimal[length];
        
                if (length > arr.Length)
                {
                        Array.Copy(arr, 0, temp, 0, arr.Length);
                        arr = temp;
                }
                else
                {
                        Array.Copy(arr, 0, temp, 0, length);
                        arr = temp;
                }
    }//eof
	
     /// <summary>
     /// Uses decimal.Parse with the current culture; empty or unparsable text, including the empty
     /// string DBNull converts to, returns false.
     /// </summary>
     public Boolean IsNumeric(string s){
            try{
                  decimal.Parse(s);
            }
             catch {
                  return false;
            }
                return true;
       }//eof
            
		/// <summary>
		/// Measures each value wrapped to colWidth, keeps the tallest and adds 2. Example: heights
		/// 14.5 and 29 give 31. An empty array gives 2, and any exception, such as a null element,
		/// gives defaultValue + 2.
		/// </summary>
		private float GetRowHeight(object[] sArray, Font fntReportBodyFont, int colWidth, int defaultValue, PrintPageEventArgs e)
		{
			int i = 0;
			float rowHeight = 0f;
			float MsgHeight = 0f;
			try{
				while (!(i>sArray.GetUpperBound(0))){
					MsgHeight = e.Graphics.MeasureString(sArray[i].ToString(), fntReportBodyFont, colWidth).Height;
					rowHeight = Math.Max(rowHeight, MsgHeight);
				i++;
				}//end while
			} catch {
				rowHeight = defaultValue;
			}
			return rowHeight+2;
		}//eof

		#region PRINTING ROUTINES
		public void PrintReport(object sender, PrintPageEventArgs e)
		{
			try{
				int ColCount = dt.Columns.Count;
				int RowCount = dt.Rows.Count;
				// Counts one rectangle per cell plus the header row. The extra ColCount in rectArr
				// leaves room for the totals row. Example: 3 columns and 10 rows give 33 + 3 = 36
				// slots.
				int TotalRows = ColCount * RowCount + ColCount;
				
				//GET COLUMN TOTALS
				if (PageCount == 0){
					ReDim(ref this.ColTot, ColCount);
					Array.Clear(this.ColTot, 0, this.ColTot.Length);
				}//end if

				//DETERMINE ROW HEIGHT & WIDTH
				if (iTableWidth == 0 || iTableWidth > e.MarginBounds.Width){
					iTableWidth = e.MarginBounds.Width;
				}//end if
					
					
				// Integer division drops the remainder. Example: 650 / 4 gives 162 per column.
				int ColWidth = Convert.ToInt32(iTableWidth / ColCount);
				//POSITIONAL INTEGERS AND STRINGS
				Pen blackPen = new Pen(Color.Black);

				RectangleF[] rectArr = new RectangleF[TotalRows + ColCount];
				RectangleF msgRect = new RectangleF();
				RectangleF imgRect = new RectangleF();
				
				int CWidth = e.MarginBounds.Left;
				// Drawing starts 35 units above the top margin.
				int CHeight = e.MarginBounds.Top - 35;
			
				StringFormat StrFormat = new StringFormat();
				int j = 0; int k = 0;

				if (bReportHasLogo)
				{
					if (imReportLogo == null)
					{
						throw new Exception("Report logo image not found.");
					}
					// The capped height is stored in the working field, so it also holds for later
					// pages.
					if (iReportLogoHeight > TitleHeight)
					{
						iReportLogoHeight = TitleHeight;
					}
					imgRect = new RectangleF(CWidth, CHeight, iReportLogoWidth, iReportLogoHeight);
					e.Graphics.DrawImage(imReportLogo, imgRect);
				}
				else
				{
					// With no logo these are zero, so the title starts at the left margin and only
					// the title height moves the header down.
					iReportLogoWidth = 0;
					iReportLogoHeight = 0;
				}
				
				if (bReportHasTitle && (PageCount == 0 || !bReportTitleFirstPageOnly))
				{
					StrFormat.LineAlignment = saReportTitleAlignment;
					StrFormat.Alignment = saReportTitleAlignment;
					msgRect = new RectangleF(CWidth+((iReportLogoWidth)), CHeight, e.MarginBounds.Width - LogoWidth, TitleHeight);
					e.Graphics.DrawString(sReportTitle,fntReportTitleFont, brReportTitleFontColor, msgRect, StrFormat);
				}
				else
				{
					// The zero persists across pages; it is restored only when TitleHeight is
					// reset after the last page.
					iReportTitleHeight = 0;
				}
			
				StrFormat.LineAlignment = saReportHeaderCellAlignment;
				StrFormat.Alignment = saReportHeaderCellAlignment;
				// Example: logo 40 and title 40 put the header at top - 35 + 40 + 25 = top + 30.
				CHeight += Math.Max(iReportLogoHeight, iReportTitleHeight) + 25;
				
				//ADD HEADER ROW TO REPORT
				Object[] ColArray = new object[ColCount];
				dt.Columns.CopyTo(ColArray,0);
				// The measured height is stored back, so it becomes the fallback value the next
				// time measuring fails.
				iHeaderRowHeight = Convert.ToInt32(GetRowHeight(ColArray, fntReportHeaderFont, ColWidth, iHeaderRowHeight, e));
			
				Rectangle RecField;
                foreach (DataColumn Col in dt.Columns)
				{
					RecField = new Rectangle(CWidth, CHeight, ColWidth, iHeaderRowHeight);
					e.Graphics.FillRectangle(brReportHeaderBackgroundColor, RecField);
					if (!bReportHideGrid)
					{
						e.Graphics.DrawRectangle(blackPen, RecField);
					}
					e.Graphics.DrawString(Col.ToString(), fntReportHeaderFont, brReportHeaderFontColor, RecField, StrFormat);
					CWidth += ColWidth;
					k++;
				}
				
				//ADD DATA ROWS TO REPORT
				CWidth = e.MarginBounds.Left;
				CHeight = CHeight + iHeaderRowHeight;
				int i = 0;
				// i holds the bottom of the last row drawn. It is tested before each row, so the
				// last row on a page may cross the bottom margin.
				while (i <= e.MarginBounds.Bottom)
				{
					int n = 0;
					// When all rows are printed, an optional totals row is drawn, then the page
					// count is closed and ReportRowCount is reset for the next job.
					if (ReportRowCount == dt.Rows.Count)
					{
                        if (bReportShowTotals)
						{
							foreach (DataColumn Col in dt.Columns)
							{
								rectArr[k] = new RectangleF(CWidth, CHeight, ColWidth, iRowHeight);
								if (!HideGrid)
								{
									e.Graphics.DrawRectangle(blackPen, CWidth, CHeight, ColWidth, iRowHeight);
								}
								// The first column always shows the label "Total", never its sum;
								// a column marked -1 shows no total.
								if (n == 0)
								{
									StrFormat.LineAlignment = StringAlignment.Near;
									StrFormat.Alignment = StringAlignment.Near;
									e.Graphics.DrawString("Total" , fntReportHeaderFont, Brushes.Black, rectArr[k], StrFormat);
								}
								else if (ColTot[n] != decimal.MinusOne)
								{
									StrFormat.LineAlignment = StringAlignment.Near;
									StrFormat.Alignment = saReportNumericAlignment;
									e.Graphics.DrawString(ColTot[n].ToString(), fntReportHeaderFont, Brushes.Black, rectArr[k], StrFormat);
								}
									
								CWidth += ColWidth;
								n++;
								k++;
							}
						}

						e.HasMorePages = false;
						ReportRowCount = 0;
						break;
					}
					DataRow Row = dt.Rows[ReportRowCount];

					// Each row gets its own measured height, which also becomes the fallback for
					// the next row.
					iRowHeight = Convert.ToInt32(GetRowHeight(Row.ItemArray, fntReportBodyFont, ColWidth, iRowHeight, e));
					foreach (DataColumn Col in dt.Columns)
					{
						rectArr[k]= new RectangleF(CWidth, CHeight, ColWidth, iRowHeight);
						if (!bReportHideGrid)
						{	
							e.Graphics.DrawRectangle(blackPen, CWidth, CHeight, ColWidth, iRowHeight);
						}
						
						// A single non-numeric value marks its column -1 for the rest of the job.
						// Example: values "5", "x", "7" leave the total at -1, and "7" is not
						// added.
						if (IsNumeric(Row.ItemArray[n].ToString()))
						{
							StrFormat.LineAlignment = StringAlignment.Near;
							StrFormat.Alignment = saReportNumericAlignment;
							if (ColTot[n] != decimal.MinusOne)
							{
								ColTot[n] += Convert.ToDecimal(Row.ItemArray[n]);
							}
						}
						else{
							StrFormat.LineAlignment = StringAlignment.Near;
							StrFormat.Alignment = StringAlignment.Near;
							ColTot[n] = decimal.MinusOne;
						}
						e.Graphics.DrawString(Row.ItemArray[n].ToString(), fntReportBodyFont, Brushes.Black, rectArr[k], StrFormat);
						CWidth += ColWidth;
						n++;
						k++;
					}
					
					//RESET X COORDINATES AND INCREMENT Y COORDINATES
					CWidth = e.MarginBounds.Left;
					CHeight = CHeight + iRowHeight;
					// Tracks the current y position so the loop condition can stop at the bottom
					// margin.
					i = CHeight;
					j++;
					ReportRowCount++;
                    
					// While rows remain, the next PrintPage call continues from ReportRowCount.
					if (ReportRowCount < dt.Rows.Count)
					{
						e.HasMorePages = true;
					}
				}
				PageCount++;
				ReportPrintDocument.DefaultPageSettings.Landscape = IsLandscape;
				// Centers the page number horizontally, 30 units below the bottom margin.
				e.Graphics.DrawString(PageCount.ToString(), fntReportHeaderFont, brReportHeaderFontColor,
				                      Convert.ToInt32(Math.Round(Convert.ToDouble(e.PageBounds.Width / 2))),
				                      e.MarginBounds.Bottom+30);
                
                // Resets the page count and the title height through the property, which also sets
                // the working field back to 40 for the next job.
                if (!e.HasMorePages)
				{
					PageCount = 0;
                    TitleHeight = 40;
				}
			
			} catch {
				throw;
			} finally {
				e.Graphics.Dispose();
			}
		}
		#endregion
       
		#endregion
	}
}
