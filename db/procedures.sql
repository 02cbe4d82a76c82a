-- Stored procedures the program calls. The stand-in binds each @Name the program sends to the
-- parameter p_Name; parameters a procedure does not declare are left out.
DELIMITER //

CREATE PROCEDURE sp_Accounts(p_Flag INT, p_SubId INT, p_TrId INT, p_TrNo VARCHAR(20), p_TrDate DATETIME,
  p_TrType VARCHAR(20), p_DrLId INT, p_CrLId INT, p_CrDr INT, p_Particulars VARCHAR(250), p_AmountD DECIMAL(18,2),
  p_AmountC DECIMAL(18,2), p_Narration VARCHAR(250), p_UserNarration VARCHAR(250), p_RoomId INT, p_UserId INT,
  p_Date DATETIME)
BEGIN
  -- 100: one posting row; 101: the postings of one voucher are deleted.
  IF p_Flag = 100 THEN
    INSERT INTO tblAccount (SubId, TrId, TrNo, TrDate, TrType, DrLId, CrLId, CrDr, Particulars, AmountD, AmountC,
      Narration, UserNarration, RoomId, UserId, Date)
    VALUES (p_SubId, p_TrId, p_TrNo, p_TrDate, p_TrType, p_DrLId, p_CrLId, p_CrDr, p_Particulars, p_AmountD, p_AmountC,
      p_Narration, p_UserNarration, p_RoomId, p_UserId, p_Date);
  ELSEIF p_Flag = 101 THEN
    DELETE FROM tblAccount WHERE TrId = p_TrId AND TrType = p_TrType;
  END IF;
END //

CREATE PROCEDURE sp_Transaction(p_Flag INT, p_CheckoutId INT)
BEGIN
  -- 30: a checkout, its rooms, the hotel, its check-in and, fifth, its guest.
  IF p_Flag = 30 THEN
    SELECT * FROM tblCheckout WHERE CheckoutId = p_CheckoutId;
    SELECT * FROM tblCheckoutDetail WHERE CheckoutId = p_CheckoutId;
    SELECT * FROM tblHotelSettings;
    SELECT i.* FROM tblCheckin i JOIN tblCheckout o ON o.CheckinId = i.CheckinId WHERE o.CheckoutId = p_CheckoutId;
    SELECT g.* FROM tblGuest g JOIN tblCheckout o ON o.GuestCode = g.GuestCode WHERE o.CheckoutId = p_CheckoutId;
  END IF;
END //

CREATE PROCEDURE sp_Settings(p_Flag INT, p_TaxName VARCHAR(10))
BEGIN
  -- 10: the tax slab of one tax.
  IF p_Flag = 10 THEN
    SELECT * FROM tblTaxSlab WHERE TaxName = p_TaxName;
  END IF;
END //

DELIMITER ;
