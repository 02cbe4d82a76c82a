-- Plain sample data: one hotel, categories and rooms, guests with their ledgers, an agent, the LT
-- and ST slabs, the ledgers the code names by id, and open check-ins (rooms taken).
INSERT INTO tblHotelSettings (HotelCode, HotelName, Address, PhoneNo, TimeFormat, CheckoutType, CheckinPrefix,
  CheckoutPrefix, FrontOffice, HouseKeeping, Restaurant, Active)
VALUES ('H01', 'Lakeview Hotel', '12 Harbour Road, Kochi', '0484-2660000', 12, 1, 'CI', 'CO', 1, 1, 0, 1);

INSERT INTO tblRoomCategory (RoomCategoryId, RoomCategory, RoomRentNormal, RoomRentSeasonal, ExtraBedRate,
  ReservationCharge, Description, Active) VALUES
  (1, 'Standard', 800, 200, 150, 100, 'Standard room', 1),
  (2, 'Deluxe', 1500, 300, 250, 200, 'Deluxe room', 1),
  (3, 'Suite', 3500, 500, 400, 300, 'Suite', 1);

INSERT INTO tblRoom (RoomId, RoomNo, RoomCategoryId, Status, Vaccant, Active) VALUES
  (1, '101', 1, 1, 0, 1), (2, '102', 1, 1, 0, 1), (3, '103', 1, 1, 0, 1), (4, '104', 1, 1, 0, 1),
  (5, '105', 1, 1, 0, 1), (6, '106', 1, 1, 0, 1), (7, '201', 2, 1, 0, 1), (8, '202', 2, 1, 0, 1),
  (9, '203', 2, 1, 0, 1), (10, '204', 2, 1, 0, 1), (11, '205', 2, 0, 1, 1), (12, '206', 2, 0, 1, 1),
  (13, '301', 3, 1, 0, 1), (14, '302', 3, 1, 0, 1), (15, '303', 3, 0, 1, 1);

INSERT INTO tblGuest (GuestId, GuestCode, GuestName, HomeAddress, Active) VALUES
  (1, 'G001', 'Arun Kumar', '14 MG Road, Bangalore', 1),
  (2, 'G002', 'Maria Fernandes', '7 Beach Street, Panaji', 1),
  (3, 'G003', 'John Mathew', '22 Park Avenue, Chennai', 1),
  (4, 'G004', 'Priya Nair', '5 Lake View, Kottayam', 1);

INSERT INTO tblAgent (AgentId, AgentCode, AgentName, Active) VALUES (1, 'A001', 'Travel Desk Tours', 1);

INSERT INTO tblTaxSlab (TaxName, Slab1, SlabValue1, Slab2, SlabValue2, Slab3, SlabValue3, Slab4, SlabValue4, Slab5,
  SlabValue5) VALUES
  ('LT', 0, 5, 1000, 10, 3000, 15, 0, 0, 0, 0),
  ('ST', 0, 5, 2000, 10, 0, 0, 0, 0, 0, 0);

INSERT INTO tblLedger (LedgerId, LedgerName) VALUES
  (1, 'Cash'), (14, 'Service Tax'), (23, 'Other Expense'), (25, 'Room Rent'), (62, 'Luxury Tax'),
  (101, 'G001'), (102, 'G002'), (103, 'G003'), (104, 'G004');

INSERT INTO tblCheckin (CheckinId, CheckinNo, AutoNumber, CheckinDate, CheckinTime, GuestCode, GuestName, NOP,
  RoomCategoryId, RoomCategory, RoomTariff, Advance, Discount, Checkout) VALUES
  (1, 'CI-1', 1, '10-Dec-2026', '10:00 AM', 'G001', 'Arun Kumar', 2, 1, 'Standard', 800, 500, 0, 0),
  (2, 'CI-2', 2, '11-Dec-2026', '02:30 PM', 'G002', 'Maria Fernandes', 6, 2, 'Deluxe', 1500, 1000, 200, 0),
  (3, 'CI-3', 3, '12-Dec-2026', '09:15 AM', 'G003', 'John Mathew', 1, 1, 'Standard', 800, 0, 0, 0),
  (4, 'CI-4', 4, '12-Dec-2026', '06:00 PM', 'G004', 'Priya Nair', 4, 3, 'Suite', 3500, 2000, 0, 0),
  (5, 'CI-5', 5, '13-Dec-2026', '11:45 AM', 'G001', 'Arun Kumar', 3, 2, 'Deluxe', 1500, 0, 100, 0),
  (6, 'CI-6', 6, '13-Dec-2026', '08:00 PM', 'G003', 'John Mathew', 2, 1, 'Standard', 800, 300, 0, 0),
  (7, 'CI-7', 7, '13-Dec-2026', '07:30 AM', 'G004', 'Priya Nair', 1, 1, 'Standard', 800, 0, 0, 0),
  (8, 'CI-8', 8, '13-Dec-2026', '09:00 PM', 'G002', 'Maria Fernandes', 2, 1, 'Standard', 800, 200, 0, 0);

INSERT INTO tblCheckinDetail (CheckinId, RoomCategoryId, RoomCategory, RoomId, RoomNo, RoomTariff) VALUES
  (1, 1, 'Standard', 1, '101', 800),
  (2, 2, 'Deluxe', 7, '201', 1500), (2, 2, 'Deluxe', 8, '202', 1500), (2, 1, 'Standard', 3, '103', 800),
  (3, 1, 'Standard', 2, '102', 800),
  (4, 3, 'Suite', 13, '301', 3500),
  (5, 2, 'Deluxe', 9, '203', 1500), (5, 2, 'Deluxe', 10, '204', 1500),
  (6, 1, 'Standard', 4, '104', 800), (6, 3, 'Suite', 14, '302', 3500),
  (7, 1, 'Standard', 6, '106', 800), (8, 1, 'Standard', 5, '105', 800);
