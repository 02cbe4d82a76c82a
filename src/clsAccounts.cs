/*
 * Wraps one stored procedure, sp_Accounts, and a set of ad hoc SQL helpers for account groups,
 * ledgers and voucher postings. Callers set the public fields on an instance, set Flag, and then
 * call sp_ExecuteQuery or sp_ExecuteSelectQuery, which send every field as a parameter on each
 * call. PostVoucher, AccountsPosting and DeletePosting fill those fields for the caller and make
 * the calls themselves. Fields keep their values between calls on the same instance, so anything a
 * helper does not overwrite goes out unchanged on the next call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Holds the parameter values for sp_Accounts as plain public fields. Each method opens its own
/// dbConnection in a using statement, so no connection outlives a single call.
/// </summary>
public class clsAccounts
{
    public int AccountGroupId;
    public string AccountGroup;
    public string Nature;
    public int SortOrder;
    public bool Active;
    public int LedgerId;
    public string LedgerName;
    public string AliasName;
    public string Type;
    public int CreditDays;
    public int LedgerType;
    public int VchId;
    public string VchNo;
    /// <summary>
    /// The date fields take the clock time at which the instance was built, not the time of the
    /// call, so a date a caller never sets is sent as that construction time.
    /// </summary>
    public DateTime VchDate = System.DateTime.Now;
    public int AutoNumber;
    public string VchType;
    public int CrLId;
    public int DrLId;
    public string CrLedger;
    public string DrLedger;
    public double Amount;
    public int RoomId;
    public string RoomNo;
    public string Narration;
    public DateTime Date = System.DateTime.Now;
    public int UserId;
    public int MainId;
    public int SubId;
    public int TrId;
    public string TrNo;
    public DateTime TrDate = System.DateTime.Now;
    public string TrType;
    public string Particulars;
    public int CrDr;
    public double AmountD;
    public double AmountC;
    public string UserNarration;

    private int _Flag;
    

    public DateTime FromDate = System.DateTime.Now;
    public DateTime ToDate = System.DateTime.Now;

    public int Flag
    {
        get { return _Flag; }
        set { _Flag = value; }
    }

    /// <summary>
    /// Fills a DataSet with every result set sp_Accounts returns for the current field values. The
    /// catch only rethrows, so errors reach the caller with their stack intact.
    /// </summary>
    public DataSet sp_ExecuteSelectQuery()
    {
        try
        {
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_Accounts";
            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@AccountGroupId", AccountGroupId);
            // String fields left null are passed to AddWithValue as null, not as DBNull.Value as
            // GetLedgerId does, so the parameter carries no value in that case.
            cmd.Parameters.AddWithValue("@AccountGroup", AccountGroup);
            cmd.Parameters.AddWithValue("@Nature", Nature);
            cmd.Parameters.AddWithValue("@SortOrder", SortOrder);
            cmd.Parameters.AddWithValue("@Active", Active);
            cmd.Parameters.AddWithValue("@LedgerId", LedgerId);
            cmd.Parameters.AddWithValue("@LedgerName", LedgerName);
            cmd.Parameters.AddWithValue("@AliasName", AliasName);
            cmd.Parameters.AddWithValue("@Type", Type);
            cmd.Parameters.AddWithValue("@CreditDays", CreditDays);
            cmd.Parameters.AddWithValue("@LedgerType", LedgerType);
            cmd.Parameters.AddWithValue("@VchId", VchId);
            cmd.Parameters.AddWithValue("@VchNo", VchNo);
            cmd.Parameters.AddWithValue("@VchDate", VchDate);
            cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            cmd.Parameters.AddWithValue("@VchType", VchType);
            cmd.Parameters.AddWithValue("@CrLId", CrLId);
            cmd.Parameters.AddWithValue("@DrLId", DrLId);
            cmd.Parameters.AddWithValue("@CrLedger", CrLedger);
            cmd.Parameters.AddWithValue("@DrLedger", DrLedger);
            cmd.Parameters.AddWithValue("@Amount", Amount);
            cmd.Parameters.AddWithValue("@RoomId", RoomId);
            cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
            cmd.Parameters.AddWithValue("@Narration", Narration);
            cmd.Parameters.AddWithValue("@Date", Date);
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@MainId", MainId);
            cmd.Parameters.AddWithValue("@SubId", SubId);
            cmd.Parameters.AddWithValue("@TrId", TrId);
            cmd.Parameters.AddWithValue("@TrNo", TrNo);
            cmd.Parameters.AddWithValue("@TrDate", TrDate);
            cmd.Parameters.AddWithValue("@TrType", TrType);
            cmd.Parameters.AddWithValue("@Particulars", Particulars);
            cmd.Parameters.AddWithValue("@CrDr", CrDr);
            cmd.Parameters.AddWithValue("@AmountD", AmountD);
            cmd.Parameters.AddWithValue("@AmountC", AmountC);
            cmd.Parameters.AddWithValue("@UserNarration", UserNarration);
            cmd.Parameters.AddWithValue("@FromDate", FromDate);
            cmd.Parameters.AddWithValue("@ToDate", ToDate);
            // Fill adds one DataTable per result set, in the order the procedure returns them.
            DataSet ds = new DataSet();
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(ds);
            return ds;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Sends the same full parameter list as sp_ExecuteSelectQuery but discards any rows. The
    /// result is the row count that ExecuteNonQuery reports for the procedure.
    /// </summary>
    public int sp_ExecuteQuery()
    {
        try
        {
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_Accounts";
            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@AccountGroupId", AccountGroupId);
            cmd.Parameters.AddWithValue("@AccountGroup", AccountGroup);
            cmd.Parameters.AddWithValue("@Nature", Nature);
            cmd.Parameters.AddWithValue("@SortOrder", SortOrder);
            cmd.Parameters.AddWithValue("@Active", Active);
            cmd.Parameters.AddWithValue("@LedgerId", LedgerId);
            cmd.Parameters.AddWithValue("@LedgerName", LedgerName);
            cmd.Parameters.AddWithValue("@AliasName", AliasName);
            cmd.Parameters.AddWithValue("@Type", Type);
            cmd.Parameters.AddWithValue("@CreditDays", CreditDays);
            cmd.Parameters.AddWithValue("@LedgerType", LedgerType);
            cmd.Parameters.AddWithValue("@VchId", VchId);
            cmd.Parameters.AddWithValue("@VchNo", VchNo);
            cmd.Parameters.AddWithValue("@VchDate", VchDate);
            cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            cmd.Parameters.AddWithValue("@VchType", VchType);
            cmd.Parameters.AddWithValue("@CrLId", CrLId);
            cmd.Parameters.AddWithValue("@DrLId", DrLId);
            cmd.Parameters.AddWithValue("@CrLedger", CrLedger);
            cmd.Parameters.AddWithValue("@DrLedger", DrLedger);
            cmd.Parameters.AddWithValue("@Amount", Amount);
            cmd.Parameters.AddWithValue("@RoomId", RoomId);
            cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
            cmd.Parameters.AddWithValue("@Narration", Narration);
            cmd.Parameters.AddWithValue("@Date", Date);
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@MainId", MainId);
            cmd.Parameters.AddWithValue("@SubId", SubId);
            cmd.Parameters.AddWithValue("@TrId", TrId);
            cmd.Parameters.AddWithValue("@TrNo", TrNo);
            cmd.Parameters.AddWithValue("@TrDate", TrDate);
            cmd.Parameters.AddWithValue("@TrType", TrType);
            cmd.Parameters.AddWithValue("@Particulars", Particulars);
            cmd.Parameters.AddWithValue("@CrDr", CrDr);
            cmd.Parameters.AddWithValue("@AmountD", AmountD);
            cmd.Parameters.AddWithValue("@AmountC", AmountC);
            cmd.Parameters.AddWithValue("@UserNarration", UserNarration);
            cmd.Parameters.AddWithValue("@FromDate", FromDate);
            cmd.Parameters.AddWithValue("@ToDate", ToDate);
            return cmd.ExecuteNonQuery();
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Runs the caller's SQL text and reads only the first column of the first row. The result is
    /// false when there is no row or that value is NULL, and true for any other value, including 0.
    /// A COUNT(*) query therefore always yields true, while a query that selects a column from
    /// matching rows yields true only when such a row exists.
    /// </summary>
    public bool IsExist(string strQuery)
    {
        using dbConnection objCon = new dbConnection();
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = objCon.GetConnect();
        cmd.CommandText = strQuery;
        Object objRes = cmd.ExecuteScalar();
        if (objRes == null || Convert.IsDBNull(objRes))
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Returns the largest value of Field in tblName, or 0 when the table has no rows. MAX over an
    /// empty table gives one NULL row, which arrives here as DBNull.
    /// </summary>
    public int GetMaxID(string tblName, string Field)
    {
        try
        {
            string strQuery = "SELECT max(" + Field + ") FROM " + tblName;
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandText = strQuery;
            int intId;
            Object objRes = cmd.ExecuteScalar();
            if ((System.DBNull.Value.Equals(objRes)))
            {
                intId = 0;
            }
            else
            {
                // The unboxing cast needs the column to hold an int; a value of any other type
                // throws InvalidCastException, which is rethrown.
                intId = (int)objRes;
            }
            return intId;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Returns one more than the largest Field value, optionally filtered by the caller's WHERE
    /// text. For rows with SubId 4 and 7 it returns 8; for no matching rows MAX gives NULL and it
    /// returns 1.
    /// </summary>
    public int GetNewID(string tblName, string Field, string Condition)
    {
        try
        {

            string strQuery = "SELECT MAX(" + Field + ") FROM " + tblName;
            // An empty Condition means no filter; any other text is appended after WHERE exactly
            // as given.
            if (Condition != "")
            {
                strQuery = strQuery + " WHERE " + Condition;
            }
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandText = strQuery;
            int intId;
            Object objRes = cmd.ExecuteScalar();
            if ((System.DBNull.Value.Equals(objRes)))
            {
                intId = 1;
            }
            else
            {
                intId = (int)objRes;
                intId = intId + 1;
            }
            return intId;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Looks up a ledger's id by exact name through a bound parameter. If several ledgers share the
    /// name, the id from the first row returned is used.
    /// </summary>
    public int GetLedgerId(string LedgerName)
    {
        try
        {
            string strQuery = "SELECT [LedgerId] FROM [tblLedger] WHERE [LedgerName]=@LedgerName";
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandText = strQuery;
            cmd.Parameters.AddWithValue("@LedgerName", (object)LedgerName ?? DBNull.Value);
            int intId;
            // When no ledger matches, ExecuteScalar returns null rather than DBNull, so the DBNull
            // test fails and the cast below throws. The catch then returns 0, which means 0 stands
            // for no match and for any database error alike.
            Object objRes = cmd.ExecuteScalar();
            if ((System.DBNull.Value.Equals(objRes)))
            {
                intId = 0;
            }
            else
            {
                intId = (int)objRes;
            }
            return intId;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Looks up a ledger's name by its id, which is added to the query text as an integer.
    /// </summary>
    public string GetLedgerName(int LedgerId)
    {
        try
        {
            string strQuery = "SELECT [LedgerName] FROM [tblLedger] WHERE [LedgerId]="+LedgerId;
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandText = strQuery;
            string strId;
            Object objRes = cmd.ExecuteScalar();
            if ((System.DBNull.Value.Equals(objRes)))
            {
                strId = "";
            }
            else
            {
                // Casting a null reference to string does not throw. A missing id therefore
                // returns null, while a NULL name or any error returns an empty string.
                strId = (string)objRes;
            }
            return strId;
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// Runs arbitrary SQL text and returns all of its result sets. Unlike sp_ExecuteSelectQuery, it
    /// sends no parameters.
    /// </summary>
    public DataSet ExecuteSelectQuery(string Query)
    {
        try
        {
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandText = Query;
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            return ds;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Runs arbitrary SQL text. For INSERT, UPDATE and DELETE it returns the number of rows
    /// affected; for other statements ADO.NET reports -1.
    /// </summary>
    public int ExecuteQuery(string Query)
    {
        try
        {
            using dbConnection objCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandText = Query;
            return cmd.ExecuteNonQuery();
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Writes the two sides of a voucher as two sp_Accounts calls with Flag 100. The second row
    /// swaps the debit and credit ledgers and the amount columns. Both rows share the single SubId
    /// computed at the start. Only the second call's row count is returned.
    /// </summary>
    public int PostVoucher(int _TrId, string _TrNo, DateTime _TrDate, string _TrType, int _DrLId, int _CrLId, string _Particulars, double _Amount, string _Narration, string _UserNarration, int _RoomId)
    {
        try
        {
            // GetNewID runs before either row is written, so both rows receive the same SubId.
            SubId = GetNewID("tblAccount", "SubId", "");
            TrId = _TrId;
            TrNo = _TrNo;
            TrDate = _TrDate;
            TrType = _TrType;
            DrLId = _DrLId;
            CrLId = _CrLId;
            Particulars = _Particulars;
            CrDr = 0;
            Narration = _Narration;
            UserNarration = _UserNarration;
            RoomId = _RoomId;
            Flag = 100;

            int Result;
            // VchType is not a parameter. The caller must set the field beforehand, because any
            // value other than "Receipt", including null, takes the else branch.
            if (VchType == "Receipt")
            {
                // For a Receipt of 500, the first row gets AmountD 500 and AmountC 0, with CrDr 0.
                // The second row gets AmountD 0 and AmountC 500, with CrDr 1.
                AmountD = _Amount;
                AmountC = 0;
            }
            else
            {
                AmountD = 0;
                AmountC = _Amount;
            }

            Result = sp_ExecuteQuery();

            // Swapping the ledger ids makes the second row the mirror entry of the first.
            DrLId = _CrLId;
            CrLId = _DrLId;

            if (VchType == "Receipt")
            {
                AmountD = 0;
                AmountC = _Amount;
            }
            else
            {
                AmountD = _Amount;
                AmountC = 0;
            }

            CrDr = 1;

            Result = sp_ExecuteQuery();
            return Result;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Works like PostVoucher but takes the side of the first row from _CrDr instead of VchType. A
    /// _CrDr of 0 puts the amount in the first row's debit column, and any other value puts it in
    /// the credit column. The first row is always written with CrDr 0, and the second row with CrDr
    /// set to _CrDr.
    /// </summary>
    public int AccountsPosting(int _TrId, string _TrNo, DateTime _TrDate, string _TrType, int _DrLId, int _CrLId, int _CrDr, string _Particulars, double _Amount, string _Narration, string _UserNarration, int _RoomId)
    {
        try
        {
            SubId = GetNewID("tblAccount", "SubId", "");
            TrId = _TrId;
            TrNo = _TrNo;
            TrDate = _TrDate;
            TrType = _TrType;
            Particulars = _Particulars;
            Narration = _Narration;
            UserNarration = _UserNarration;
            RoomId = _RoomId;
            Flag = 100;

            int Result;

            DrLId = _DrLId;
            CrLId = _CrLId;
            CrDr = 0;

            // For _CrDr 1 and amount 200, the first row gets AmountD 0 and AmountC 200 with CrDr
            // 0. The second row gets AmountD 200 and AmountC 0 with CrDr 1.
            if (_CrDr == 0)
            {
                AmountD = _Amount;
                AmountC = 0;
            }
            else
            {
                AmountD = 0;
                AmountC = _Amount;
            }

            Result = sp_ExecuteQuery();

            DrLId = _CrLId;
            CrLId = _DrLId;
            CrDr = _CrDr;

            if (_CrDr == 0)
            {
                AmountD = 0;
                AmountC = _Amount;
                // Only in the _CrDr 0 case does the second row's Particulars take the user
                // narration. Otherwise it keeps _Particulars from the first row.
                Particulars = _UserNarration;
            }
            else
            {
                AmountD = _Amount;
                AmountC = 0;
            }
            Result = sp_ExecuteQuery();
            return Result;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Calls sp_Accounts with Flag 101 for the given TrId and TrType. Every other field still holds
    /// whatever the instance last had and is sent with it.
    /// </summary>
    public int DeletePosting(int _TrId, string _TrType)
    {
        try
        {
            Flag = 101;
            TrId = _TrId;
            TrType = _TrType;
            return sp_ExecuteQuery();
        }
        catch
        {
            throw;
        }
    }
}
