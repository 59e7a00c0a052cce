-- Tables of the FRTClient stand-in: only the tables and columns that the program's calls use.
create table if not exists sysPara (HotelID varchar(10), ParaName varchar(50), ParaValue varchar(200), primary key (HotelID, ParaName));
create table if not exists bHotel (HotelID varchar(10) primary key, CName varchar(100));
create table if not exists uUser (HotelID varchar(10), UserID varchar(20), UsrName varchar(50), primary key (HotelID, UserID));
create table if not exists bCode (HotelID varchar(10), CodeType varchar(20), CodeCode varchar(20), CodeName varchar(50), primary key (HotelID, CodeType, CodeCode));
create table if not exists bConsumeType (ID integer primary key autoincrement, HotelID varchar, CONSTYPE varchar, CName varchar, EName varchar, unique (HotelID, CONSTYPE));
create table if not exists bCashClasses (ID integer primary key autoincrement, HotelID varchar, CLASSID varchar, CName varchar, EName varchar, Status bit, unique (HotelID, CLASSID));
create table if not exists bPayType (HotelID varchar, SettleID varchar, CName varchar, EName varchar, ProItemID varchar, ClassID varchar, Currency varchar, PayTips bit, UnIncome bit, ValidFlag bit, primary key (HotelID, SettleID));
create table if not exists bBuilding (HotelID varchar, BuildingID varchar, CName varchar, EName varchar, Remarks varchar, primary key (HotelID, BuildingID));
create table if not exists bConsumeItem (HotelID varchar, ItemID varchar, CName varchar, EName varchar, ConsTypeID varchar, Price decimal(18,2), MemPrice decimal(18,2), Cost decimal(18,2), BonusAmount decimal(18,2), BarCode varchar, PPBID varchar, PosID int, InvItemID varchar, ProItemID varchar, ItemPY varchar, UserID varchar, ItemType int not null default 0, DiscountFlag bit, ChangPriceFlag bit, SeviceFlag bit, FreeFlag bit, AutoFreeFlag bit, PackageFlag bit, ManualRetail bit, UnInCome bit, UnPrerules bit, ValidFlag bit, BonusFlag bit, primary key (HotelID, ItemID));
create table if not exists uGroup (HotelID varchar, GroupID varchar, GroupName varchar, GroupParentID varchar, EName varchar, Remarks varchar, primary key (HotelID, GroupID));
create table if not exists bExchange (HotelID varchar, Code varchar, Sign varchar, CName varchar, EName varchar, Exchange decimal(18,4), ValidFlag bit, SeqID int, Remarks varchar, primary key (HotelID, Code));
create table if not exists bOutlet (HotelID varchar, Code varchar, CName varchar, EName varchar, Category varchar, Connectstr varchar, Datawindow varchar, Flag varchar, Remarks varchar, primary key (HotelID, Code));
create table if not exists bSettleClass (HotelID varchar, ClassID varchar, CName varchar, EName varchar, InterfaceName varchar, primary key (HotelID, ClassID));
create table if not exists fAccount (AccID integer primary key autoincrement, HotelID varchar, RMNo varchar, GstName varchar, RmRate decimal(18,2), PayMthd varchar, ArrDate datetime, DepDate datetime, Remarks varchar, Settled bit not null default 0);
create table if not exists mItem (ItemCode varchar primary key, ItemName varchar, ItemDebitCredit varchar);
create table if not exists bReport (HotelID varchar, Code varchar, rpttype int, DataWindow varchar, paramcnt int, funname varchar, Type int, primary key (HotelID, Code));
create table if not exists bReportCond (HotelID varchar, Code varchar, SeqID int, sCode varchar, ParamType int not null default 0);
create table if not exists bReportFun (FunName varchar primary key, SqlText varchar);
