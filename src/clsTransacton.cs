/*
 * Carries the data for a check-in, check-out, room status or service transaction and sends it to
 * the sp_Transaction stored procedure as one large parameter set. Callers set the public fields
 * and Flag, then call sp_ExecuteSelectQuery to get result sets or sp_ExecuteQuery to get a row
 * count. Both send every field whether or not the transaction uses it. Each method creates and
 * disposes its own connection and SqlCommand, so calls share no command state. The remaining
 * helpers check for existence, compute max or next IDs, and run ad hoc SQL text.
 */
using System;
using System.Data.SqlClient;
using System.Data;

/// <summary>
/// Holds no connection or command between calls. Its only state is the public fields, which each
/// procedure call reads at the time it is made.
/// </summary>
public class clsTransacton
{
    #region Constructor
    public clsTransacton()             //Constructor
    { }
    #endregion

    #region Declaration

    /// <summary>
    /// Captured when the object is constructed, as today's date with no time of day.
    /// </summary>
    public DateTime Date = DateTime.Today;
    public int CheckinId;
    public string CheckinNo;
    public int AutoNumber;
    public string CheckinDate;
    public string CheckinTime;
    public string CheckoutDate;
    public string CheckoutTime;
    public int BillingLId;
    public string BillingLedger;
    public string GuestCode;
    public string GuestName;
    public string AgentCode;
    public string AgentName;
    public string Purpose;
    public string ArrivalFrom;
    public string DepartureTo;
    public int RoomCategoryId;
    public string RoomCategory;
    public int NOP;
    public string TariffType;
    public double RoomRent;
    public double ExtraBedCharge;
    public double Advance;
    public double Discount;
    public double RoomTariff;
    public int CheckinType;
    public bool Checkout;
    public int UserId;

    public int RoomId;
    public string RoomNo;
    public int ExtraBed;
    public double ExtraBedRate;
    public string RoomLocation;
    public string PhoneNo;
    public string Description;
    public int Status;
    public bool Vaccant;
    public int CheckoutId;
    public string CheckoutNo;
    public int GraceHrs;
    public int Days;
    public string MOP;
    public double LuxuryTax;
    public double ServiceTax;
    public double TaxAmount;
    public double OtherExpense;
    public double RoundOff;
    public double Amount;
    public double BillAmount;
    public double BalanceAmount;
    public double LuxuryTaxPer;
    public double ServiceTaxPer;
    public int CheckoutType;
    public bool In;
    public int RoomHistoryId;
    public int TrId;

    public int ReservationId;

    public int ServiceId;
    public string ServiceNo;
    public int ServiceTypeId;
    public string ServiceType;

    public string Narration;
    public DateTime ServiceDate = DateTime.Today;
    /// <summary>
    /// Both default to the day the object is created, so a caller that never sets them sends a
    /// range that covers only that day.
    /// </summary>
    public DateTime FromDate = DateTime.Today, ToDate = DateTime.Today;

    private int _Flag;
    public int Flag
    {
        get { return _Flag; }
        set { _Flag = value; }
    }
    #endregion

    #region Executing Procedures

    //====================Executing Procedure for Data Reterival====================
    public DataSet sp_ExecuteSelectQuery()
    {
        try
        {
            using dbConnection obj = new dbConnection();
            // A fresh command for each call, so its Parameters collection starts empty and needs
            // no clearing before the values are added.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            // Both procedure methods send the same parameter list to this procedure, so a field
            // added to one must also be added to the other.
            cmd.CommandText = "sp_Transaction";

            // Every field is sent on every call, including those that have nothing to do with the
            // operation Flag selects, so unset ints and doubles go in as 0.
            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@CheckinId", CheckinId);
            // String fields that were never set are passed with a null value.
            cmd.Parameters.AddWithValue("@CheckinNo", CheckinNo);
            cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            cmd.Parameters.AddWithValue("@CheckinDate", CheckinDate);
            cmd.Parameters.AddWithValue("@CheckinTime", CheckinTime);
            cmd.Parameters.AddWithValue("@CheckoutDate", CheckoutDate);
            cmd.Parameters.AddWithValue("@CheckoutTime", CheckoutTime);
            cmd.Parameters.AddWithValue("@GuestCode", GuestCode);
            cmd.Parameters.AddWithValue("@GuestName", GuestName);
            cmd.Parameters.AddWithValue("@BillingLId", BillingLId);
            cmd.Parameters.AddWithValue("@BillingLedger", BillingLedger);
            cmd.Parameters.AddWithValue("@AgentCode", AgentCode);
            cmd.Parameters.AddWithValue("@AgentName", AgentName);
            cmd.Parameters.AddWithValue("@Purpose", Purpose);
            cmd.Parameters.AddWithValue("@ArrivalFrom", ArrivalFrom);
            cmd.Parameters.AddWithValue("@DepartureTo", DepartureTo);
            cmd.Parameters.AddWithValue("@RoomCategoryId", RoomCategoryId);
            cmd.Parameters.AddWithValue("@RoomCategory", RoomCategory);
            cmd.Parameters.AddWithValue("@NOP", NOP);
            cmd.Parameters.AddWithValue("@TariffType", TariffType);
            cmd.Parameters.AddWithValue("@RoomRent", RoomRent);
            cmd.Parameters.AddWithValue("@ExtraBedCharge", ExtraBedCharge);
            cmd.Parameters.AddWithValue("@Advance", Advance);
            cmd.Parameters.AddWithValue("@Discount", Discount);
            cmd.Parameters.AddWithValue("@RoomTariff", RoomTariff);
            cmd.Parameters.AddWithValue("@CheckinType", CheckinType);
            cmd.Parameters.AddWithValue("@Checkout", Checkout);
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@Date", Date);

            cmd.Parameters.AddWithValue("@RoomId", RoomId);
            cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
            cmd.Parameters.AddWithValue("@ExtraBed", ExtraBed);
            cmd.Parameters.AddWithValue("@ExtraBedRate", ExtraBedRate);
            cmd.Parameters.AddWithValue("@RoomLocation", RoomLocation);
            cmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
            cmd.Parameters.AddWithValue("@Description", Description);
            cmd.Parameters.AddWithValue("@Status", Status);
            cmd.Parameters.AddWithValue("@Vaccant", Vaccant);
            cmd.Parameters.AddWithValue("@CheckoutId", CheckoutId);
            cmd.Parameters.AddWithValue("@CheckoutNo", CheckoutNo);
            cmd.Parameters.AddWithValue("@GraceHrs", GraceHrs);
            cmd.Parameters.AddWithValue("@Days", Days);
            cmd.Parameters.AddWithValue("@MOP", MOP);
            cmd.Parameters.AddWithValue("@LuxuryTax", LuxuryTax);
            cmd.Parameters.AddWithValue("@ServiceTax", ServiceTax);
            cmd.Parameters.AddWithValue("@TaxAmount", TaxAmount);
            cmd.Parameters.AddWithValue("@OtherExpense", OtherExpense);
            cmd.Parameters.AddWithValue("@RoundOff", RoundOff);
            cmd.Parameters.AddWithValue("@Amount", Amount);
            cmd.Parameters.AddWithValue("@BillAmount", BillAmount);
            cmd.Parameters.AddWithValue("@BalanceAmount", BalanceAmount);
            cmd.Parameters.AddWithValue("@CheckoutType", CheckoutType);
            cmd.Parameters.AddWithValue("@LuxuryTaxPer", LuxuryTaxPer);
            cmd.Parameters.AddWithValue("@ServiceTaxPer", ServiceTaxPer);
            cmd.Parameters.AddWithValue("@In", In);
            cmd.Parameters.AddWithValue("@RoomHistoryId", RoomHistoryId);
            cmd.Parameters.AddWithValue("@TrId", TrId);

            cmd.Parameters.AddWithValue("@ReservationId", ReservationId);

            cmd.Parameters.AddWithValue("@ServiceId", ServiceId);
            cmd.Parameters.AddWithValue("@ServiceNo", ServiceNo);
            cmd.Parameters.AddWithValue("@ServiceDate", ServiceDate);
            cmd.Parameters.AddWithValue("@ServiceTypeId", ServiceTypeId);
            cmd.Parameters.AddWithValue("@ServiceType", ServiceType);

            cmd.Parameters.AddWithValue("@Narration", Narration);
            cmd.Parameters.AddWithValue("@FromDate", FromDate);
            // FromDate and ToDate are sent as full DateTime values, so the time of day they carry
            // is part of the parameter.
            cmd.Parameters.AddWithValue("@ToDate", ToDate);

            DataSet ds = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            // Fill adds one DataTable to the DataSet for each result set sp_Transaction returns.
            sda.Fill(ds);
            return ds;
        }
        catch
        {
            // Rethrows unchanged. The using declaration still disposes the connection as the
            // exception leaves the method.
            throw;
        }
    }

    //========================Executing Procedure for Data Manipulation========================
    public int sp_ExecuteQuery()
    {
        // Builds exactly the same parameter set as sp_ExecuteSelectQuery but runs it with
        // ExecuteNonQuery and returns a row count instead of data.
        try
        {
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            // Runs against the same procedure as the select method. Which action it takes depends
            // only on the values sent, Flag among them.
            cmd.CommandText = "sp_Transaction";

            // No Parameters.Clear is needed here because the command was created a few lines
            // above.
            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@CheckinId", CheckinId);
            cmd.Parameters.AddWithValue("@CheckinNo", CheckinNo);
            cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            cmd.Parameters.AddWithValue("@CheckinDate", CheckinDate);
            cmd.Parameters.AddWithValue("@CheckinTime", CheckinTime);
            cmd.Parameters.AddWithValue("@CheckoutDate", CheckoutDate);
            cmd.Parameters.AddWithValue("@CheckoutTime", CheckoutTime);
            cmd.Parameters.AddWithValue("@GuestCode", GuestCode);
            cmd.Parameters.AddWithValue("@GuestName", GuestName);
            cmd.Parameters.AddWithValue("@BillingLId", BillingLId);
            cmd.Parameters.AddWithValue("@BillingLedger", BillingLedger);
            cmd.Parameters.AddWithValue("@AgentCode", AgentCode);
            cmd.Parameters.AddWithValue("@AgentName", AgentName);
            cmd.Parameters.AddWithValue("@Purpose", Purpose);
            cmd.Parameters.AddWithValue("@ArrivalFrom", ArrivalFrom);
            cmd.Parameters.AddWithValue("@DepartureTo", DepartureTo);
            cmd.Parameters.AddWithValue("@RoomCategoryId", RoomCategoryId);
            cmd.Parameters.AddWithValue("@RoomCategory", RoomCategory);
            cmd.Parameters.AddWithValue("@NOP", NOP);
            cmd.Parameters.AddWithValue("@TariffType", TariffType);
            cmd.Parameters.AddWithValue("@RoomRent", RoomRent);
            cmd.Parameters.AddWithValue("@ExtraBedCharge", ExtraBedCharge);
            cmd.Parameters.AddWithValue("@Advance", Advance);
            cmd.Parameters.AddWithValue("@Discount", Discount);
            cmd.Parameters.AddWithValue("@RoomTariff", RoomTariff);
            cmd.Parameters.AddWithValue("@CheckinType", CheckinType);
            cmd.Parameters.AddWithValue("@Checkout", Checkout);
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@Date", Date);

            cmd.Parameters.AddWithValue("@RoomId", RoomId);
            cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
            cmd.Parameters.AddWithValue("@ExtraBed", ExtraBed);
            cmd.Parameters.AddWithValue("@ExtraBedRate", ExtraBedRate);
            cmd.Parameters.AddWithValue("@RoomLocation", RoomLocation);
            cmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
            cmd.Parameters.AddWithValue("@Description", Description);
            cmd.Parameters.AddWithValue("@Status", Status);
            cmd.Parameters.AddWithValue("@Vaccant", Vaccant);
            cmd.Parameters.AddWithValue("@CheckoutId", CheckoutId);
            cmd.Parameters.AddWithValue("@CheckoutNo", CheckoutNo);
            cmd.Parameters.AddWithValue("@GraceHrs", GraceHrs);
            cmd.Parameters.AddWithValue("@Days", Days);
            cmd.Parameters.AddWithValue("@MOP", MOP);
            cmd.Parameters.AddWithValue("@LuxuryTax", LuxuryTax);
            cmd.Parameters.AddWithValue("@ServiceTax", ServiceTax);
            cmd.Parameters.AddWithValue("@TaxAmount", TaxAmount);
            cmd.Parameters.AddWithValue("@OtherExpense", OtherExpense);
            cmd.Parameters.AddWithValue("@RoundOff", RoundOff);
            cmd.Parameters.AddWithValue("@Amount", Amount);
            cmd.Parameters.AddWithValue("@BillAmount", BillAmount);
            cmd.Parameters.AddWithValue("@BalanceAmount", BalanceAmount);
            cmd.Parameters.AddWithValue("@CheckoutType", CheckoutType);
            cmd.Parameters.AddWithValue("@LuxuryTaxPer", LuxuryTaxPer);
            cmd.Parameters.AddWithValue("@ServiceTaxPer", ServiceTaxPer);
            cmd.Parameters.AddWithValue("@In", In);
            cmd.Parameters.AddWithValue("@RoomHistoryId", RoomHistoryId);
            cmd.Parameters.AddWithValue("@TrId", TrId);

            cmd.Parameters.AddWithValue("@ReservationId", ReservationId);

            cmd.Parameters.AddWithValue("@ServiceId", ServiceId);
            cmd.Parameters.AddWithValue("@ServiceNo", ServiceNo);
            cmd.Parameters.AddWithValue("@ServiceDate", ServiceDate);
            cmd.Parameters.AddWithValue("@ServiceTypeId", ServiceTypeId);
            cmd.Parameters.AddWithValue("@ServiceType", ServiceType);

            cmd.Parameters.AddWithValue("@Narration", Narration);
            cmd.Parameters.AddWithValue("@FromDate", FromDate);
            cmd.Parameters.AddWithValue("@ToDate", ToDate);

            // The value returned is the number of rows the server reports as affected.
            return cmd.ExecuteNonQuery();
        }
        catch
        {
            // Rethrows unchanged. The connection is disposed at the end of the using scope either
            // way.
            throw;
        }
    }
    #endregion

    #region Function
    /// <summary>
    /// Returns true only when the query yields a non-null value in its first column of its first
    /// row. strQuery is run exactly as given.
    /// </summary>
    public bool IsExist(string strQuery)
    {
        using dbConnection obj = new dbConnection();
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = obj.GetConnect();
        // Runs as plain SQL text, because a new SqlCommand defaults to CommandType.Text.
        cmd.CommandText = strQuery;
        object val = cmd.ExecuteScalar();
        // ExecuteScalar returns null when there are no rows and DBNull when the first value is SQL
        // NULL, and both count as not existing. A returned 0 or an empty string still counts as
        // existing.
        if (val == null || Convert.IsDBNull(val))
            return false;
        else
            return true;
    }
    /// <summary>
    /// Returns the highest value in Field, or 0 when the table is empty. The table and column names
    /// are concatenated into the SQL text as given.
    /// </summary>
    public int GetMaxID(string tblName, string Field)
    {
        try
        {
            // The only difference from GetNewID below is how the result is adjusted afterwards.
            string Query = "SELECT max(" + Field + ") FROM " + tblName;
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandText = Query;
            int val;
            object objRes = cmd.ExecuteScalar();
            // MAX over zero rows comes back as DBNull.Value, which this maps to 0.
            if (DBNull.Value.Equals(objRes))
                val = 0;
            else
                val = (int)objRes;
            // The cast in the else branch only succeeds when the column is an int.
            return val;
        }
        catch
        {
            throw;
        }
    }
    /// <summary>
    /// Computes the next number as the current maximum plus one. For example, a maximum of 7 gives
    /// 8, and an empty table gives 1.
    /// </summary>
    public int GetNewID(string tblName, string Field)
    {
        try
        {
            string Query = "SELECT max(" + Field + ") FROM " + tblName;
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandText = Query;
            int val;
            object objRes = cmd.ExecuteScalar();
            // An empty table yields DBNull, so numbering starts at 1 here, where GetMaxID would
            // return 0.
            if (DBNull.Value.Equals(objRes))
                val = 1;
            else
            {
                // Unboxes to int and throws InvalidCastException if the column has another numeric
                // type.
                val = (int)objRes;
                // Adding one to int.MaxValue wraps around to int.MinValue, because this code does
                // not run in a checked context.
                val += 1;
            }
            return val;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Runs arbitrary SQL text on its own connection and returns all result sets, one DataTable
    /// each. The connection is disposed when the method returns.
    /// </summary>
    public DataSet ExecuteSelectQuery(string Query)
    {
        try
        {
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandText = Query;
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // An error in the SQL comes back from Fill as a SqlException, which the catch below
            // rethrows unchanged.
            sda.Fill(ds);
            return ds;
        }
        catch
        {
            throw;
        }
    }
    //========================Executing Procedure for Data Manipulation========================
    public int ExecuteQuery(string Query)
    {
        // The statement runs as SQL text on a new connection that is disposed when the method
        // exits.
        try
        {
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandText = Query;
            // Returns the number of rows affected by the statement, as reported by the server.
            return cmd.ExecuteNonQuery();
        }
        catch
        {
            throw;
        }
    }
    #endregion
}
