/*
 * Wraps calls to SQL Server for dormitory records and their check-ins and check-outs. Callers set
 * the public fields, then run the stored procedure sp_Dormitory. sp_ExecuteSelectQuery returns the
 * result sets, and sp_ExecuteQuery returns an affected-row count. Both methods send every field as
 * a parameter, so the object is a mutable parameter bag: values left from an earlier call travel
 * with the next one. The remaining methods run caller-supplied SQL text, test for an existing row,
 * or read a column's MAX to produce the next id. Each method builds its own command on the
 * connection returned by dbConnection.GetConnect.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

public class clsDormitory
{
    public int Flag { get; set; }
    public int DormitoryId;
    public string DormitoryNo;
    public int Bed;
    public string DormitoryLocation;
    public string PhoneNo;
    public double RentNormal;
    public double RentSeasonal;
    public bool Active;
    public int DormitoryCheckinId;
    public string DormitoryCheckinNo;
    public int AutoNumber;
    public string CheckinDate;
    public string CheckinTime;
    public string CheckoutDate;
    public string CheckoutTime;
    public string GuestCode;
    public string GuestName;
    public int BillingLedgerId;
    public string BillingLedger;
    public string AgentCode;
    public string AgentName;
    public string Purpose;
    public string ArrivalFrom;
    public string DepartureTo;
    public int TotalBed;
    public int VaccantBed;
    public int NOP;
    public double Advance;
    public double Discount;
    public string TariffType;
    public double DormitoryTariff;
    public bool Checkout;
    public int UserId;
    /// <summary>
    /// Captured once, when the object is constructed, not when a query runs. A long-lived instance
    /// therefore keeps sending its creation time unless the caller reassigns it.
    /// </summary>
    public System.DateTime Date = System.DateTime.Now;
    public int DormitoryCheckoutId;
    public string DormitoryCheckoutNo;
    public int OccupiedBed;
    public int GraceHrs;
    public int Days;
    public string MOP;
    public double DormitoryRent;
    public double LuxuryTaxPer;
    public double LuxuryTax;
    public double ServiceTaxPer;
    public double ServiceTax;
    public double OtherExpense;
    public double TaxAmount;
    public double Amount;
    public double BillAmount;
    public double RoundOff;
    public double BalanceAmount;

    /// <summary>
    /// Runs sp_Dormitory with all fields bound and returns every result set. Fill adds one
    /// DataTable per result set, so callers index ds.Tables by the order the procedure emits them.
    /// </summary>
    public DataSet sp_ExecuteSelectQuery()                           
    {
        try
        {
            dbConnection objConn = new dbConnection();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn.GetConnect();
            objCmd.CommandType = CommandType.StoredProcedure;
            objCmd.CommandText = "sp_Dormitory";
            // A null string field yields a parameter whose Value is null. SQL Server treats that
            // as not supplied rather than as NULL, so the procedure's default applies, or the call
            // fails if the parameter has none.
            objCmd.Parameters.AddWithValue("@Flag", Flag);
            objCmd.Parameters.AddWithValue("@DormitoryId", DormitoryId);
	        // A new field must be added both here and in sp_ExecuteQuery, and sp_Dormitory must
	        // declare the matching parameter. Otherwise the two methods send different argument
	        // lists.
	        objCmd.Parameters.AddWithValue("@DormitoryNo", DormitoryNo);
            objCmd.Parameters.AddWithValue("@Bed", Bed);
            objCmd.Parameters.AddWithValue("@DormitoryLocation", DormitoryLocation);
            objCmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
	        objCmd.Parameters.AddWithValue("@RentNormal", RentNormal);
            objCmd.Parameters.AddWithValue("@RentSeasonal", RentSeasonal);
            objCmd.Parameters.AddWithValue("@Active", Active);
            objCmd.Parameters.AddWithValue("@DormitoryCheckinId", DormitoryCheckinId);
            objCmd.Parameters.AddWithValue("@DormitoryCheckinNo", DormitoryCheckinNo);
            objCmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            objCmd.Parameters.AddWithValue("@CheckinDate", CheckinDate);
            objCmd.Parameters.AddWithValue("@CheckinTime", CheckinTime);
            objCmd.Parameters.AddWithValue("@CheckoutDate", CheckoutDate);
            objCmd.Parameters.AddWithValue("@CheckoutTime", CheckoutTime);
            objCmd.Parameters.AddWithValue("@GuestCode", GuestCode);
            objCmd.Parameters.AddWithValue("@GuestName", GuestName);
            objCmd.Parameters.AddWithValue("@BillingLedgerId", BillingLedgerId);
            objCmd.Parameters.AddWithValue("@BillingLedger", BillingLedger);
            objCmd.Parameters.AddWithValue("@AgentCode", AgentCode);
            objCmd.Parameters.AddWithValue("@AgentName", AgentName);
            objCmd.Parameters.AddWithValue("@Purpose", Purpose);
            objCmd.Parameters.AddWithValue("@ArrivalFrom", ArrivalFrom);
            objCmd.Parameters.AddWithValue("@DepartureTo", DepartureTo);
            objCmd.Parameters.AddWithValue("@TotalBed", TotalBed);
            objCmd.Parameters.AddWithValue("@VaccantBed", VaccantBed);
            objCmd.Parameters.AddWithValue("@NOP", NOP);
            objCmd.Parameters.AddWithValue("@Advance", Advance);
            objCmd.Parameters.AddWithValue("@Discount", Discount);
            objCmd.Parameters.AddWithValue("@TariffType", TariffType);
            objCmd.Parameters.AddWithValue("@DormitoryTariff", DormitoryTariff);
            objCmd.Parameters.AddWithValue("@Checkout", Checkout);
            objCmd.Parameters.AddWithValue("@UserId", UserId);
            // AddWithValue infers the SQL type from the CLR type. The double fields go as float
            // and the date/time strings go as nvarchar, and the procedure converts them as it
            // declares.
            objCmd.Parameters.AddWithValue("@Date", Date);
	        objCmd.Parameters.AddWithValue("@DormitoryCheckoutId", DormitoryCheckoutId);
            objCmd.Parameters.AddWithValue("@DormitoryCheckoutNo", DormitoryCheckoutNo);
            objCmd.Parameters.AddWithValue("@OccupiedBed", OccupiedBed);
            objCmd.Parameters.AddWithValue("@GraceHrs", GraceHrs);
            objCmd.Parameters.AddWithValue("@Days", Days);
            objCmd.Parameters.AddWithValue("@MOP", MOP);
            objCmd.Parameters.AddWithValue("@DormitoryRent", DormitoryRent);
            objCmd.Parameters.AddWithValue("@LuxuryTaxPer", LuxuryTaxPer);
            objCmd.Parameters.AddWithValue("@LuxuryTax", LuxuryTax);
            objCmd.Parameters.AddWithValue("@ServiceTaxPer", ServiceTaxPer);
            objCmd.Parameters.AddWithValue("@ServiceTax", ServiceTax);
            objCmd.Parameters.AddWithValue("@OtherExpense", OtherExpense);
            objCmd.Parameters.AddWithValue("@TaxAmount", TaxAmount);
            objCmd.Parameters.AddWithValue("@Amount", Amount);
            objCmd.Parameters.AddWithValue("@BillAmount", BillAmount);
            objCmd.Parameters.AddWithValue("@RoundOff", RoundOff);
            objCmd.Parameters.AddWithValue("@BalanceAmount", BalanceAmount);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(objCmd);
            // Fill runs the command and materialises all rows before returning, so the DataSet
            // stays usable after the connection is done.
            da.Fill(ds);
            return ds;
        }
        catch
        {
            // Rethrowing keeps the original SqlException and stack for the caller; no partial
            // DataSet is returned.
            throw;
        }
    }

    /// <summary>
    /// Same parameter set as sp_ExecuteSelectQuery, but the result is only a count, for operations
    /// that change data.
    /// </summary>
    public int sp_ExecuteQuery()
    {
        try
        {
            dbConnection objConn = new dbConnection();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn.GetConnect();
            objCmd.CommandType = CommandType.StoredProcedure;
            objCmd.CommandText = "sp_Dormitory";
            objCmd.Parameters.AddWithValue("@Flag", Flag);
            objCmd.Parameters.AddWithValue("@DormitoryId", DormitoryId);
	        objCmd.Parameters.AddWithValue("@DormitoryNo", DormitoryNo);
            objCmd.Parameters.AddWithValue("@Bed", Bed);
            objCmd.Parameters.AddWithValue("@DormitoryLocation", DormitoryLocation);
            objCmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
	        objCmd.Parameters.AddWithValue("@RentNormal", RentNormal);
            objCmd.Parameters.AddWithValue("@RentSeasonal", RentSeasonal);
            objCmd.Parameters.AddWithValue("@Active", Active);
            objCmd.Parameters.AddWithValue("@DormitoryCheckinId", DormitoryCheckinId);
            objCmd.Parameters.AddWithValue("@DormitoryCheckinNo", DormitoryCheckinNo);
            objCmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            objCmd.Parameters.AddWithValue("@CheckinDate", CheckinDate);
            objCmd.Parameters.AddWithValue("@CheckinTime", CheckinTime);
            objCmd.Parameters.AddWithValue("@CheckoutDate", CheckoutDate);
            objCmd.Parameters.AddWithValue("@CheckoutTime", CheckoutTime);
            objCmd.Parameters.AddWithValue("@GuestCode", GuestCode);
            objCmd.Parameters.AddWithValue("@GuestName", GuestName);
            objCmd.Parameters.AddWithValue("@BillingLedgerId", BillingLedgerId);
            objCmd.Parameters.AddWithValue("@BillingLedger", BillingLedger);
           	objCmd.Parameters.AddWithValue("@AgentCode", AgentCode);
            objCmd.Parameters.AddWithValue("@AgentName", AgentName);
            objCmd.Parameters.AddWithValue("@Purpose", Purpose);
            objCmd.Parameters.AddWithValue("@ArrivalFrom", ArrivalFrom);
            objCmd.Parameters.AddWithValue("@DepartureTo", DepartureTo);
        	objCmd.Parameters.AddWithValue("@TotalBed", TotalBed);
            objCmd.Parameters.AddWithValue("@VaccantBed", VaccantBed);
            objCmd.Parameters.AddWithValue("@NOP", NOP);
            objCmd.Parameters.AddWithValue("@Advance", Advance);
            objCmd.Parameters.AddWithValue("@Discount", Discount);
            objCmd.Parameters.AddWithValue("@TariffType", TariffType);
            objCmd.Parameters.AddWithValue("@DormitoryTariff", DormitoryTariff);
            objCmd.Parameters.AddWithValue("@Checkout", Checkout);
            objCmd.Parameters.AddWithValue("@UserId", UserId);
            objCmd.Parameters.AddWithValue("@Date", Date);
	        objCmd.Parameters.AddWithValue("@DormitoryCheckoutId", DormitoryCheckoutId);
            objCmd.Parameters.AddWithValue("@DormitoryCheckoutNo", DormitoryCheckoutNo);
            objCmd.Parameters.AddWithValue("@OccupiedBed", OccupiedBed);
            objCmd.Parameters.AddWithValue("@GraceHrs", GraceHrs);
            objCmd.Parameters.AddWithValue("@Days", Days);
            objCmd.Parameters.AddWithValue("@MOP", MOP);
            objCmd.Parameters.AddWithValue("@DormitoryRent", DormitoryRent);
            objCmd.Parameters.AddWithValue("@LuxuryTaxPer", LuxuryTaxPer);
            objCmd.Parameters.AddWithValue("@LuxuryTax", LuxuryTax);
            objCmd.Parameters.AddWithValue("@ServiceTaxPer", ServiceTaxPer);
            objCmd.Parameters.AddWithValue("@ServiceTax", ServiceTax);
            objCmd.Parameters.AddWithValue("@OtherExpense", OtherExpense);
            objCmd.Parameters.AddWithValue("@TaxAmount", TaxAmount);
            objCmd.Parameters.AddWithValue("@Amount", Amount);
            objCmd.Parameters.AddWithValue("@BillAmount", BillAmount);
            objCmd.Parameters.AddWithValue("@RoundOff", RoundOff);
            objCmd.Parameters.AddWithValue("@BalanceAmount", BalanceAmount);
            // Returns the rows affected by INSERT, UPDATE and DELETE statements in the procedure.
            // If the procedure sets NOCOUNT ON or only selects, SQL Server reports -1.
            return objCmd.ExecuteNonQuery();
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// strQuery is executed as given, so the caller is responsible for its text.
    /// </summary>
    public bool IsExist(string strQuery) //IsExist method to check data is already exist or not
    {
        dbConnection objConn = new dbConnection();                   
        SqlCommand objCmd = new SqlCommand();                        
        objCmd.Connection = objConn.GetConnect();                    
        objCmd.CommandText = strQuery;                                
        // ExecuteScalar reads only the first column of the first row. Any further rows or columns
        // are ignored.
        object objValue = objCmd.ExecuteScalar();                        
        if (objValue == null || Convert.IsDBNull(objValue)) //no row or a null value means the data does not exist
        {                                                            
            return false;                                            
        }
        // Any non-null first value counts as existing. For example, a query returning COUNT(*)
        // yields 0 for no matches, and that still gives true, so queries should select a column
        // from the matching row instead.
        return true;                                                 
    }

    /// <summary>
    /// Turns "dbo.Dormitory" into "[dbo].[Dormitory]". An already bracketed part such as "[a]]b]"
    /// is first unwrapped to "a]b", then re-escaped to "[a]]b]", so quoting twice gives the same
    /// result.
    /// </summary>
    private static string QuoteName(string name) //Quote a table or column name, part by part
    {
        if (string.IsNullOrEmpty(name))
        {
            // Null or empty is returned unchanged. The SQL built from it then fails to parse, and
            // the callers' catch turns that into 0.
            return name;
        }
        // Parts are split on every dot, so a dot inside a bracketed name is also treated as a
        // separator.
        string[] parts = name.Split('.');
        for (int p = 0; p < parts.Length; p++)
        {
            string part = parts[p].Trim();
            // The Length check follows the other tests. Because a part that both starts with "["
            // and ends with "]" already has two characters, "[]" unwraps to an empty name.
            if (part.StartsWith("[") && part.EndsWith("]") && part.Length >= 2)
            {
                part = part.Substring(1, part.Length - 2).Replace("]]", "]");
            }
            // Doubling each "]" keeps the part from closing the bracket early. This is the escape
            // rule SQL Server uses for delimited identifiers.
            parts[p] = "[" + part.Replace("]", "]]") + "]";
        }
        return string.Join(".", parts);
    }

    /// <summary>
    /// Returns the current maximum of Field. An empty table (MAX gives NULL) yields 1, and any
    /// failure yields 0, so 0 is the only value marking an error.
    /// </summary>
    public int GetMaxID(string tblName, string Field) //Get table max id
    {

        try
        {
            // MAX over a table always returns exactly one row, so ExecuteScalar sees either a
            // value or DBNull here.
            string strQuery = "SELECT max(" + QuoteName(Field) + ") FROM " + QuoteName(tblName);
            dbConnection objConn = new dbConnection();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn.GetConnect();
            objCmd.CommandText = strQuery;
            int id;
            Object objValue = objCmd.ExecuteScalar();
            if (System.DBNull.Value.Equals(objValue))
            {
                id = 1;
            }
            else
            {
                // Unboxing requires the column to be int. A bigint, decimal or other type throws
                // InvalidCastException, which the catch reports as 0.
                id = (int)objValue;
            }
            return id;
        }
        catch
        {
            // Every exception is swallowed, including connection failures and bad names. Callers
            // must treat 0 as "unknown", not as a real id.
            return 0;
        }
    }

    /// <summary>
    /// Same query as GetMaxID but returns max + 1. For example, a stored max of 41 gives 42, an
    /// empty table gives 1, and an error gives 0.
    /// </summary>
    public int GetNewID(string tblName, string Field) //Get table New id
    {

        try
        {
            string strQuery = "SELECT max(" + QuoteName(Field) + ") FROM " + QuoteName(tblName);
            dbConnection objConn = new dbConnection();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn.GetConnect();
            objCmd.CommandText = strQuery;
            int id;
            Object objValue = objCmd.ExecuteScalar(); 
            // Two callers reading the same max before either inserts both receive the same new id.
            // Uniqueness rests on the table's own constraints.
            if (System.DBNull.Value.Equals(objValue))
            {
                id = 1;
            }
            else
            {
                id = (int)objValue;
                // An int column holding int.MaxValue wraps to int.MinValue here, since the
                // addition is unchecked by default.
                id = id + 1;
            }
            return id;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Runs arbitrary SELECT text and returns all result sets, one DataTable each. Errors propagate
    /// unchanged to the caller.
    /// </summary>
    public DataSet ExecuteSelectQuery(string Query)                             //Execute query for select data in database
    {
        try
        {
            dbConnection objConn = new dbConnection();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn.GetConnect();
            objCmd.CommandText = Query;
            SqlDataAdapter da = new SqlDataAdapter(objCmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Runs arbitrary non-query text and returns the affected-row count. With several statements it
    /// reports the total for INSERT, UPDATE and DELETE, and -1 when none of those run.
    /// </summary>
    public int ExecuteQuery(string Query)                                               //Execute query for Insert,Update or Delete data in database
    {
        try
        {
            dbConnection objConn = new dbConnection();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Connection = objConn.GetConnect();
            objCmd.CommandText = Query;
            return objCmd.ExecuteNonQuery();
        }
        catch
        {
            throw;
        }
    }
}
