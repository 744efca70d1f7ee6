-- Stand-in for the state web service: the masters the state owns, loaded into App_Data/store.db when that file is made.
-- Dates are relative to the day the store is made. Delete App_Data/store.db to start again from this file.
CREATE TABLE PCLogin (PC_ID TEXT PRIMARY KEY, Password TEXT, PC_NAME TEXT, SocietyCode TEXT, SocietyName TEXT, SocietyFullName TEXT,
  District_ID TEXT, District_Name TEXT, VersionNo TEXT, ApproxPurchaseQty TEXT, AveragePaddy TEXT, AvgPaddyMaize TEXT, MaizePurchase TEXT,
  SupervisorName TEXT, SupervisorMobileNo TEXT, ManagerName TEXT, PaddyStartDate TEXT, PaddyLastDate TEXT, MaizeStartDate TEXT,
  MaizeLastDate TEXT, LinkingEnDDate TEXT, BeejNigamStartDate TEXT, BeejNigamEndDate TEXT, MSPMOTA TEXT, MSPPATLA TEXT, MSPSARNA TEXT,
  MSPMAIZE TEXT, PaddyLock TEXT, TokenPage TEXT, GatepassPage TEXT, PaddyStartTime TEXT, PaddyEntryEndTime TEXT);
INSERT INTO PCLogin VALUES ('41020101', 'demo@123', 'Demo Upaarjan Kendra', '410201', 'Demo Sewa Sahakari Samiti', 'Demo Sewa Sahakari Samiti Maryadit',
  '01', 'Demo District', '2526.1', '5000', '21', '0', 'NO', 'Demo Supervisor', '9000000001', 'Demo Manager',
  date('now','localtime','-30 days'), date('now','localtime','+60 days'), date('now','localtime','-30 days'), date('now','localtime','+60 days'), date('now','localtime','+90 days'),
  date('now','localtime','-30 days'), date('now','localtime','+60 days'), '2369', '2389', '2389', '2225', '0', 'YES', 'YES', '00:00', '23:59');

CREATE TABLE DateControl (PC_ID TEXT, StartDate TEXT, EndDate TEXT, ParcheeDate TEXT, ParcheeValidDate TEXT, LinkingEndDate TEXT,
  FarmerPanjiyanValidDate TEXT, FarmerPanjiyanStartDate TEXT, PatwariStartDate TEXT, PatwariEndDate TEXT, NewPanjiyanValidDate TEXT,
  BeejNigamStartDate TEXT, BeejNigamEndDate TEXT, MaizeStartDate TEXT, MaizeEndDate TEXT);
INSERT INTO DateControl VALUES ('41020101', date('now','localtime','-30 days'), date('now','localtime','+60 days'), date('now','localtime','-30 days'), date('now','localtime','+60 days'),
  date('now','localtime','+90 days'), date('now','localtime','+60 days'), date('now','localtime','-120 days'), date('now','localtime','-120 days'), date('now','localtime','-40 days'),
  date('now','localtime','+60 days'), date('now','localtime','-30 days'), date('now','localtime','+60 days'), date('now','localtime','-30 days'), date('now','localtime','+60 days'));

CREATE TABLE SocietyDetails (Society_Id TEXT, District_Id TEXT, Block_Id TEXT, Panchayat_Id TEXT, vlocation TEXT, GraminShari TEXT,
  NNN_Id TEXT, Ward_Id TEXT, ID TEXT, vlocationname TEXT, vulocation TEXT, TotalRakba TEXT, RakbaofPaddy TEXT, PC_ID TEXT);
INSERT INTO SocietyDetails VALUES ('410201', '01', '0101', '010101', '1001', 'G', '0', '0', '1', 'Demo Gram', '1001', '850.50', '700.25', '41020101'),
  ('410201', '01', '0101', '010102', '1002', 'G', '0', '0', '2', 'Doosra Gram', '1002', '420.00', '390.00', '41020101');

CREATE TABLE GovtHoliday (HolidayDate TEXT, Locked TEXT);
INSERT INTO GovtHoliday VALUES ('2026-01-26', '1'), ('2026-08-15', '1'), ('2026-10-02', '1');

CREATE TABLE PCStatus (PC_ID TEXT, FStatus TEXT, MOBILENO TEXT, EPICNO TEXT, ISSUETOMILLER TEXT, ISSUETOSK TEXT, MAXPADDYTOPURCHASE TEXT,
  ROP TEXT, DOCANCEL TEXT, TOCANCEL TEXT, ISSUETOSKFIFTYBAGSLESS TEXT, BARDANA TEXT, PADDYLOCK TEXT, PRNEW TEXT, PROLD TEXT, MILLRNEW TEXT,
  MILLROLD TEXT, SKRNEW TEXT, SKROLD TEXT, FARMERLIMIT TEXT, TOKENLIMIT TEXT, DOCancelQTY TEXT, TOCancelQTY TEXT, SeepageBags TEXT,
  Mota TEXT, Patla TEXT, Sarna TEXT, Hmt TEXT, IR36 TEXT, Mahamaya TEXT, FARMERBAGS TEXT, PRNEW_HDPE TEXT, PRNEW_OTHER TEXT,
  ROP_HDPEBAGS TEXT, SOCIETYBAGS TEXT, SPECIALDOBAGS TEXT, ISSUEHDPEINSK TEXT);
INSERT INTO PCStatus VALUES ('41020101', 'SUCCESS', 'YES', 'YES', 'YES', 'YES', '1000', 'YES', 'YES', 'YES', 'YES', 'YES', '0', '0.100', '0.100',
  '0.100', '0.100', '0.100', '0.100', '3', '100', '0', '0', '0', 'YES', 'YES', 'YES', 'YES', 'YES', 'YES', 'YES', '0.100', '0.100',
  'YES', 'YES', 'YES', 'YES');

-- Pending actions the state holds against a centre or a mill (Kind ANTARYUKT, MILLER, SUBVARIETY, ROPPUSTI); none pending at start.
CREATE TABLE Karwaih (ID TEXT, Kind TEXT, Pending TEXT, Remark TEXT);
INSERT INTO Karwaih VALUES ('41020101', 'ROPPUSTI', '0', ''), ('M0001', 'MILLER', '0', ''),
  ('41020101', 'ANTARYUKT', '0', 'Shortage of 0.40 qtl on an earlier issue to SK recovered');

CREATE TABLE PaddySubMaster (PaddyType TEXT, SubPaddyType TEXT, PaddySubVarietyName TEXT, StockColumn TEXT);
INSERT INTO PaddySubMaster VALUES ('1', '11', 'Mota', 'Paddy_Mota_Mota'), ('1', '12', 'Mahamaya', 'Paddy_Mota_Mahamaya'),
  ('3', '31', 'Patla', 'Paddy_Patla_Patla'), ('3', '32', 'IR-36', 'Paddy_Patla_IR36'), ('3', '33', 'HMT', 'Paddy_Patla_Hmt'),
  ('6', '61', 'Sarna', 'Paddy_Sarna_Sarna');

-- Bag kinds given to a centre: BagType NEW/OLD, the stock column named after them (stkcolumnName; its filled bags are
-- stkcolumnName + "USED"), maize use, and the opening stock.
CREATE TABLE BagType (BagID TEXT, BagNameHindi TEXT, BagType TEXT, stkcolumnName TEXT, Maize TEXT, PC_ID TEXT, OpeningBags TEXT);
INSERT INTO BagType VALUES ('1', 'New Jute', 'NEW', 'GunnyBagsJute', '0', '41020101', '5000'),
  ('2', 'HDPE', 'NEW', 'GunnyBagsHDPE', '1', '41020101', '3000'),
  ('3', 'Old Jute', 'OLD', 'GunnyBagsJuteOLD', '0', '41020101', '2000'),
  ('7', 'PDS', 'OLD', 'GunnyBagsPDS', '1', '41020101', '1000');

-- Farmer codes: FC, the PC id and five digits (the receipt screens make them so from the digits typed). Aadhaar: its last
-- four digits (LastFourDigit); JointKhata '1' for land held jointly; Deleted '1' for a cancelled registration.
CREATE TABLE Farmer (FarmerCode TEXT, PC_ID TEXT, FarmerName TEXT, Father_HusbandName TEXT, VLocationCode TEXT, vlocationname TEXT,
  RakbaOfPaddy TEXT, TotalRakba TEXT, AdhiyaRakba TEXT, AdhiyaRakbaLand TEXT, DhanQty TEXT, LoanSociety TEXT, LoanJilaSahakariBank TEXT,
  DMR_CASH_AccountNo TEXT, DMR_LOAN_AccountNo TEXT, AccountNo TEXT, BankName TEXT, BranchName TEXT, IFSCCode TEXT, MobileNo TEXT, BeejNigam TEXT,
  LastFourDigit TEXT, JointKhata TEXT, Deleted TEXT);
INSERT INTO Farmer VALUES ('FC4102010100001', '41020101', 'Ramesh Kumar', 'Shyam Lal', '1001', 'Demo Gram', '2.50', '3.00', '0', 'NO', '52.50', '0', '0',
  '1000200030001', '1000200030002', '1000200030001', 'Demo Bank', 'Demo Branch', 'DEMO0000001', '9000000011', '0', '4321', '0', '0'),
  ('FC4102010100002', '41020101', 'Sita Bai', 'Mohan Lal', '1002', 'Doosra Gram', '1.20', '1.20', '0', 'NO', '25.20', '0', '0',
  '1000200030003', '1000200030004', '1000200030003', 'Demo Bank', 'Demo Branch', 'DEMO0000001', '9000000012', '0', '', '0', '0'),
  ('FC4102010100003', '41020101', 'Gopal Das', 'Ram Das', '1002', 'Doosra Gram', '4.00', '4.50', '0.50', 'YES', '94.50', '0', '0',
  '1000200030005', '1000200030006', '1000200030005', 'Demo Bank', 'Demo Branch', 'DEMO0000001', '9000000013', '1', '8765', '1', '0'),
  ('FC4102010100004', '41020101', 'Hari Ram', 'Kishan Ram', '1001', 'Demo Gram', '1.00', '1.00', '0', 'NO', '21.00', '0', '0',
  '1000200030007', '1000200030008', '1000200030007', 'Demo Bank', 'Demo Branch', 'DEMO0000001', '9000000014', '0', '1111', '0', '1');

-- Token numbers: TK, the PC id, the season (2526) and five digits, as the receipt screens make them from the digits typed.
CREATE TABLE FarmerToken (TokenNo TEXT, PC_ID TEXT, FarmerCode TEXT, TokenDate TEXT, PaddyType TEXT, PaddyMW TEXT, PaddyPW TEXT, PaddySW TEXT, operation TEXT);
INSERT INTO FarmerToken VALUES ('TK41020101252600001', '41020101', 'FC4102010100001', date('now','localtime'), '1', '52.50', '0', '0', 'Insert'),
  ('TK41020101252600002', '41020101', 'FC4102010100002', date('now','localtime'), '3', '0', '25.20', '0', 'Insert');
CREATE TABLE FarmerTokenVillage (TokenNo TEXT, PC_ID TEXT, VillageID TEXT, VillageName TEXT, PaddyType TEXT, TokenQty TEXT);
INSERT INTO FarmerTokenVillage VALUES ('TK41020101252600001', '41020101', '1001', 'Demo Gram', '1', '52.50'),
  ('TK41020101252600002', '41020101', '1002', 'Doosra Gram', '3', '25.20');

CREATE TABLE Mill (Mill_ID TEXT, Mill_Name TEXT, District_ID TEXT);
INSERT INTO Mill VALUES ('M0001', 'Demo Rice Mill', '01');
CREATE TABLE MillerRepresentative (Mill_ID TEXT, Transporter_ID TEXT, Trans_Agency_Name TEXT, MobileNo TEXT);
INSERT INTO MillerRepresentative VALUES ('M0001', 'R0001', 'Demo Representative', '9000000021');
CREATE TABLE DeliveryOrder (DO_ID TEXT, PC_ID TEXT, Mill_ID TEXT, DODate TEXT, ToDate TEXT, PaddyType TEXT, PaddyVarietyName TEXT, SpecialDO TEXT,
  QuantityMota TEXT, QuantityPatla TEXT, QuantitySarna TEXT, Mota TEXT, Patla TEXT, Sarna TEXT, DOStatus TEXT);
INSERT INTO DeliveryOrder VALUES ('DO0101001', '41020101', 'M0001', date('now','localtime','-2 days'), date('now','localtime','+15 days'), '1', 'Mota', '0',
  '500', '0', '0', '500', '0', '0', 'OPEN');
CREATE TABLE BuyerDO (DO_ID TEXT, PC_ID TEXT, BuyerName TEXT, DODate TEXT, ToDate TEXT, PaddyType TEXT, PaddyVarietyName TEXT, SpecialDO TEXT,
  QuantityMota TEXT, QuantityPatla TEXT, QuantitySarna TEXT, DOStatus TEXT);
INSERT INTO BuyerDO VALUES ('BDO0101001', '41020101', 'Demo Buyer', date('now','localtime','-1 days'), date('now','localtime','+15 days'), '3', 'Patla', '0', '0', '200', '0', 'OPEN');
CREATE TABLE SangrahanKendra (SangrahanCode TEXT, SangraKndrName TEXT, District_ID TEXT);
INSERT INTO SangrahanKendra VALUES ('SK0101', 'Demo Sangrahan Kendra', '01');
CREATE TABLE TransportOrder (TO_ID TEXT, PC_ID TEXT, PurchaseCenter_ID TEXT, User_ID TEXT, TODate TEXT, TOValidityDate TEXT, SangrahanCode TEXT,
  Transporter_ID TEXT, Trans_Agency_Name TEXT, PaddyType TEXT, PaddyVarietyName TEXT, QuantityMota TEXT, QuantityPatla TEXT, QuantitySarna TEXT,
  DOStatus TEXT);
INSERT INTO TransportOrder VALUES ('TO0101001', '41020101', '41020101', '41020101', date('now','localtime','-1 days'), date('now','localtime','+10 days'), 'SK0101', 'TR001',
  'Demo Transport Co', '1', 'Mota', '300', '0', '0', 'OPEN');
-- Gate passes for a truck: to a mill against a DO (Kind MILL) or to an SK against a transport order (Kind SK), DONumber the order.
CREATE TABLE GatePass (TempGatePassID TEXT, GatePassID TEXT, PC_ID TEXT, Kind TEXT, DONumber TEXT, TruckNo TEXT, DriverName TEXT, GatePassDate TEXT);
INSERT INTO GatePass VALUES ('GP0101001', 'GP/2526/1', '41020101', 'MILL', 'DO0101001', 'CG01AB1234', 'Demo Driver', date('now','localtime')),
  ('GP0101002', 'GP/2526/2', '41020101', 'SK', 'TO0101001', 'CG01AB5678', 'Doosra Driver', date('now','localtime')),
  ('GP0101003', 'GP/2526/3', '41020101', 'MILL', 'DO0101001', 'CG01AB1234', 'Demo Driver', date('now','localtime'));
CREATE TABLE SWCGodown (Godown_ID TEXT, GodownName TEXT, District_ID TEXT);
INSERT INTO SWCGodown VALUES ('G0001', 'Demo SWC Godown', '01');
CREATE TABLE PDSShop (Shop_ID TEXT, AgencyName TEXT, PC_ID TEXT);
INSERT INTO PDSShop VALUES ('S00001', 'Demo PDS Shop', '41020101');
-- Bags the state sent to the centre (read by getGunnyBagsRecv / getSpecialDOBardanaRecv): from the DMO godown, centre or mill
-- frmWhereToRecv (Name, CenterType), of the bag kind BagsType; they count into the stock once the centre receives them.
CREATE TABLE GunnyBagsRecv (IssueNo TEXT, GReceiptNo TEXT, DMnumber TEXT, DateOfRecv TEXT, BagNew TEXT, BagOld TEXT, NoofBag TEXT, fromWhereType TEXT,
  frmWhereToRecv TEXT, Name TEXT, CenterType TEXT, BagsType TEXT, Truck_no TEXT, PurchaseCenter TEXT, opration TEXT, Locked TEXT, Transferred TEXT, Years TEXT,
  datetimestamp TEXT);
INSERT INTO GunnyBagsRecv VALUES ('GB0101001', 'GB0101001', 'DM0101001', date('now','localtime','-3 days'), '500', '0', '500', '1', 'G0101',
  'Demo DMO Godown', 'DMO', '1', 'CG01AB9999', '41020101', 'INSERT', '0', '1', '2526', datetime('now','localtime','-3 days'));


-- What the program sends lands in tables named by kind (ReceiptOfPaddy, IssueToMiller ..., each with ...Bags and ...Village
-- tables); those the queries join are made here with the columns they read, the rest as they arrive.
CREATE TABLE ReceiptOfPaddy (PC_ID TEXT, SavedAt TEXT, ReceiveNo TEXT, FarmerCode TEXT, TokenNo TEXT, TaulPatrakNo TEXT, DateOfReceipt TEXT,
  PaddyType TEXT, SubPaddyType TEXT, PaddyMotaW TEXT, PaddyPatlaW TEXT, PaddySarnaW TEXT, NewBags TEXT, OldBags TEXT, opration TEXT);
CREATE TABLE ReceiptOfPaddyBeej AS SELECT * FROM ReceiptOfPaddy;
CREATE TABLE ReceiptOfPaddyVillage (PC_ID TEXT, SavedAt TEXT, ReceiveNo TEXT, TokenNo TEXT, VillageID TEXT, EnterQty TEXT);
CREATE TABLE IssueToMiller (PC_ID TEXT, SavedAt TEXT, IssueNo TEXT, DateOfIssue TEXT, DONumber TEXT, TempGatePassID TEXT, P_MotaBags TEXT, P_MotaWeight TEXT,
  P_PatlaBags TEXT, P_PatlaWeight TEXT, P_SarnaBags TEXT, P_SarnaWeight TEXT, NewBags TEXT, OldBags TEXT);
CREATE TABLE IssueToSK AS SELECT * FROM IssueToMiller;
CREATE TABLE IssueToBuyer AS SELECT * FROM IssueToMiller;
CREATE TABLE GunnyBagsReceipt (PC_ID TEXT, SavedAt TEXT, GReceiptNo TEXT, DMNumber TEXT, NoOfBags TEXT, BagsType TEXT, opration TEXT);
CREATE TABLE ReceiptOfMaize AS SELECT * FROM ReceiptOfPaddy;
CREATE TABLE ReceiptPayment (PC_ID TEXT, SavedAt TEXT, ReceiveNo TEXT);
CREATE TABLE IssueToSWC AS SELECT * FROM IssueToMiller;
CREATE TABLE ReturnFromSWC (PC_ID TEXT, SavedAt TEXT, IssueNo TEXT);
CREATE TABLE ReceiptOfPaddyBags (PC_ID TEXT, SavedAt TEXT, ReceiveNo TEXT, BagID TEXT, Bags TEXT);
CREATE TABLE IssueToMillerBags (PC_ID TEXT, SavedAt TEXT, IssueNo TEXT, BagID TEXT, Bags TEXT);
CREATE TABLE IssueToSKBags AS SELECT * FROM IssueToMillerBags;
CREATE TABLE IssueToBuyerBags AS SELECT * FROM IssueToMillerBags;
CREATE TABLE Counter (Name TEXT PRIMARY KEY, N INTEGER);
INSERT INTO Counter VALUES ('TK41020101', 2);
