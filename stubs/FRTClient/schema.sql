-- Tables of the FRTClient stand-in: only the tables and columns that the program's calls use.
create table if not exists sysPara (HotelID varchar(10), ParaName varchar(50), ParaValue varchar(200), primary key (HotelID, ParaName));
create table if not exists bHotel (HotelID varchar(10) primary key, CName varchar(100));
create table if not exists uUser (HotelID varchar(10), UserID varchar(20), UsrName varchar(50), primary key (HotelID, UserID));
create table if not exists bCode (HotelID varchar(10), CodeType varchar(20), CodeCode varchar(20), CodeName varchar(50), primary key (HotelID, CodeType, CodeCode));
create table if not exists bConsumeType (ID integer primary key autoincrement, HotelID varchar(10), CONSTYPE varchar(20), CName varchar(50), EName varchar(50), unique (HotelID, CONSTYPE));
create table if not exists bCashClasses (ID integer primary key autoincrement, HotelID varchar(10), CLASSID varchar(20), CName varchar(50), EName varchar(50), Status bit, unique (HotelID, CLASSID));
create table if not exists bPayType (HotelID varchar(10), SettleID varchar(20), CName varchar(50), EName varchar(50), ProItemID varchar(20), ClassID varchar(20), Currency varchar(20), PayTips bit, UnIncome bit, ValidFlag bit, primary key (HotelID, SettleID));
