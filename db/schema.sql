-- Tables of the hotel front-office program (MariaDB). Ids are INT, bit columns BOOLEAN, money
-- DECIMAL; CheckinDate, CheckoutDate and their times are text as the forms write them.
CREATE TABLE tblHotelSettings (
  HotelId INT AUTO_INCREMENT PRIMARY KEY, HotelCode VARCHAR(20), HotelName VARCHAR(100), Address VARCHAR(250),
  OwnerName VARCHAR(100), ContactPerson VARCHAR(100), PhoneNo VARCHAR(30), MobileNo VARCHAR(30), Email VARCHAR(100),
  Fax VARCHAR(30), LTRegNo VARCHAR(30), TimeFormat INT, CheckoutType INT, LogoUrl VARCHAR(250), CheckinNo INT,
  CheckoutNo INT, ReservationNo INT, RecieptNo INT, PaymentNo INT, CheckinPrefix VARCHAR(10), CheckoutPrefix VARCHAR(10),
  ReservationPrefix VARCHAR(10), RecieptPrefix VARCHAR(10), PaymentPrefix VARCHAR(10), FrontOffice BOOLEAN,
  HouseKeeping BOOLEAN, Restaurant BOOLEAN, Active BOOLEAN);

CREATE TABLE tblGuest (
  GuestId INT AUTO_INCREMENT PRIMARY KEY, GuestCode VARCHAR(20), GuestName VARCHAR(100), HomeAddress VARCHAR(250),
  Active BOOLEAN);

CREATE TABLE tblAgent (
  AgentId INT AUTO_INCREMENT PRIMARY KEY, AgentCode VARCHAR(20), AgentName VARCHAR(100), Active BOOLEAN);

CREATE TABLE tblRoomCategory (
  RoomCategoryId INT AUTO_INCREMENT PRIMARY KEY, RoomCategory VARCHAR(50), RoomRentNormal DECIMAL(18,2),
  RoomRentSeasonal DECIMAL(18,2), ExtraBedRate DECIMAL(18,2), ReservationCharge DECIMAL(18,2), Description VARCHAR(250),
  Active BOOLEAN);

CREATE TABLE tblRoom (
  RoomId INT AUTO_INCREMENT PRIMARY KEY, RoomNo VARCHAR(20), RoomCategoryId INT, Status INT, Vaccant BOOLEAN,
  Active BOOLEAN);

CREATE TABLE tblCheckin (
  CheckinId INT AUTO_INCREMENT PRIMARY KEY, CheckinNo VARCHAR(20), AutoNumber INT, CheckinDate VARCHAR(20),
  CheckinTime VARCHAR(20), GuestCode VARCHAR(20), GuestName VARCHAR(100), NOP INT, RoomCategoryId INT,
  RoomCategory VARCHAR(50), RoomTariff DECIMAL(18,2), Advance DECIMAL(18,2), Discount DECIMAL(18,2), Checkout BOOLEAN);

CREATE TABLE tblCheckinDetail (
  CheckinDetailId INT AUTO_INCREMENT PRIMARY KEY, CheckinId INT, RoomCategoryId INT, RoomCategory VARCHAR(50),
  RoomId INT, RoomNo VARCHAR(20), RoomTariff DECIMAL(18,2));

CREATE TABLE tblCheckout (
  CheckoutId INT AUTO_INCREMENT PRIMARY KEY, CheckinId INT, CheckoutNo VARCHAR(20), AutoNumber INT,
  CheckinNo VARCHAR(20), CheckinDate VARCHAR(20), CheckinTime VARCHAR(20), CheckoutDate VARCHAR(20),
  CheckoutTime VARCHAR(20), GraceHrs INT, Days INT, MOP VARCHAR(20), GuestCode VARCHAR(20), GuestName VARCHAR(100),
  BillingLId INT, BillingLedger VARCHAR(100), NOP INT, RoomCategoryId INT, RoomCategory VARCHAR(50),
  RoomTariff DECIMAL(18,2), RoomRent DECIMAL(18,2), LuxuryTax DECIMAL(18,2), ServiceTax DECIMAL(18,2),
  TaxAmount DECIMAL(18,2), InternetUsage DECIMAL(18,2), TelephoneUsage DECIMAL(18,2), OtherExpense DECIMAL(18,2),
  Amount DECIMAL(18,2), Discount DECIMAL(18,2), BillAmount DECIMAL(18,2), Advance DECIMAL(18,2), RoundOff DECIMAL(18,2),
  BalanceAmount DECIMAL(18,2), CheckoutType INT, UserId INT, Date DATETIME);

CREATE TABLE tblCheckoutDetail (
  CheckoutDetailId INT AUTO_INCREMENT PRIMARY KEY, CheckoutId INT, RoomCategoryId INT, RoomCategory VARCHAR(50),
  RoomId INT, RoomNo VARCHAR(20), RoomTariff DECIMAL(18,2), RoomRent DECIMAL(18,2), LuxuryTaxPer DECIMAL(18,2),
  LuxuryTax DECIMAL(18,2), ServiceTaxPer DECIMAL(18,2), ServiceTax DECIMAL(18,2), TaxAmount DECIMAL(18,2),
  Amount DECIMAL(18,2));

CREATE TABLE tblTaxSlab (
  TaxId INT AUTO_INCREMENT PRIMARY KEY, TaxName VARCHAR(10), Slab1 DECIMAL(18,2), SlabValue1 DECIMAL(18,2),
  Slab2 DECIMAL(18,2), SlabValue2 DECIMAL(18,2), Slab3 DECIMAL(18,2), SlabValue3 DECIMAL(18,2), Slab4 DECIMAL(18,2),
  SlabValue4 DECIMAL(18,2), Slab5 DECIMAL(18,2), SlabValue5 DECIMAL(18,2));

CREATE TABLE tblLedger (
  LedgerId INT AUTO_INCREMENT PRIMARY KEY, LedgerName VARCHAR(100));

CREATE TABLE tblAccount (
  AccountId INT AUTO_INCREMENT PRIMARY KEY, SubId INT, TrId INT, TrNo VARCHAR(20), TrDate DATETIME, TrType VARCHAR(20),
  DrLId INT, CrLId INT, CrDr INT, Particulars VARCHAR(250), AmountD DECIMAL(18,2), AmountC DECIMAL(18,2),
  Narration VARCHAR(250), UserNarration VARCHAR(250), RoomId INT, UserId INT, Date DATETIME);

CREATE TABLE tblReservation (
  ReservationId INT AUTO_INCREMENT PRIMARY KEY, ReservationNo VARCHAR(20), AutoNumber INT, ReservationDate DATETIME,
  CheckinDate VARCHAR(20), CheckinTime VARCHAR(20), CheckoutDate VARCHAR(20), CheckoutTime VARCHAR(20),
  GuestCode VARCHAR(20), GuestName VARCHAR(100), AgentCode VARCHAR(20), AgentName VARCHAR(100), Purpose VARCHAR(50),
  ContactPerson VARCHAR(100), ContactNo VARCHAR(30), ReservationMode VARCHAR(30), NOP INT,
  ReservationCharge DECIMAL(18,2), RoomCategoryId INT, RoomCategory VARCHAR(50), TariffType VARCHAR(20),
  RoomRent DECIMAL(18,2), ExtraBedCharge DECIMAL(18,2), RoomTariff DECIMAL(18,2), Cancelled BOOLEAN, Checkin BOOLEAN,
  UserId INT, Date DATETIME);

CREATE TABLE tblReservationDetail (
  ReservationDetailId INT AUTO_INCREMENT PRIMARY KEY, ReservationId INT, RoomCategory VARCHAR(50), RoomCategoryId INT,
  RoomId INT, RoomNo VARCHAR(20), RoomRent DECIMAL(18,2), ExtraBed INT, ExtraBedRate DECIMAL(18,2),
  ExtraBedCharge DECIMAL(18,2), RoomTariff DECIMAL(18,2), Cancelled BOOLEAN, Checkin BOOLEAN);
