/*
 * Wraps one reservation record and passes it to the database, either as the full parameter set of
 * the sp_Reservation stored procedure or as a few room columns inserted straight into
 * tblReservationDetail. Callers fill the public fields and Flag first, then call a method that
 * copies them into command parameters at call time. The two procedure methods and Insert share one
 * connection object and one SqlCommand held in fields, so each one clears the parameters and
 * resets the command before use. The helper methods for max IDs and ad hoc SQL create their own
 * connection and command instead.
 */
using System;
using System.Data.SqlClient;
using System.Data;

/// <summary>
/// Each instance holds the values for one call. Create it, set the fields that apply, set Flag,
/// then call one of the execute methods.
/// </summary>
public class clsReservation
{
    #region Constructor
    public clsReservation()             //Constructor
    { }
    #endregion

    #region Declaration

    /// <summary>
    /// Shared by sp_ExecuteSelectQuery, sp_ExecuteQuery and Insert, each of which closes it in a
    /// finally block when it is done.
    /// </summary>
    dbConnection obj = new dbConnection();
    /// <summary>
    /// A single command is reused across calls, so its Parameters collection and CommandType still
    /// hold whatever the previous call left, and every method that uses it must reset them.
    /// </summary>
    SqlCommand cmd = new SqlCommand();
    public int ReservationId;
    public string ReservationNo;
    public int AutoNumber;
    /// <summary>
    /// Set once when the object is constructed, so a long-lived instance keeps sending the date it
    /// was created on, not the date of the call.
    /// </summary>
    public DateTime ReservationDate = DateTime.Today;
    public string CheckinDate;
    public string CheckinTime;
    public string CheckoutDate;
    public string CheckoutTime;
    public string GuestCode;
    public string GuestName;
    public string AgentCode;
    public string AgentName;
    public string Purpose;
    public string ContactPerson;
    public string ContactNo;
    public string ReservationMode;
    public int NOP;
    public double ReservationCharge;
    public int RoomCategoryId;
    public string RoomCategory;
    public string TariffType;
    public double RoomRent;
    public double ExtraBedCharge;
    public double RoomTariff;
    public bool Cancelled;
    public bool Checkin;
    public int UserId;
    public DateTime Date = DateTime.Now;

    public int RoomId;
    public string RoomNo;
    public int ExtraBed;
    public double ExtraBedRate;

    public int EnquiryId;

    public int NoOfRooms;
    public string FirstName;
    public string MiddleName;
    public string Lastname;
    public string Address;
    public string Email;
    public string PhoneNo;
    public string MobileNo;
    public string StreetNo;
    public string City;
    public string Zipcode;
    public string Country;
    public string Company;
    public int WL;

    public bool Processed;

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
            // The connection comes from the shared obj field, which is the same one
            // sp_ExecuteQuery and Insert use and close.
            cmd.Connection = obj.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            // Both procedure methods call the same procedure with the same parameter list and
            // differ only in how they execute it.
            cmd.CommandText = "sp_Reservation";

            // Without this clear, parameters from an earlier call on this shared command would
            // stay, and adding the same names again would send duplicates.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@ReservationId", ReservationId);
            // String fields are passed as they are, so any that were never set go in with a null
            // value, unlike Insert, which replaces nulls with empty strings.
            cmd.Parameters.AddWithValue("@ReservationNo", ReservationNo);
            cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            cmd.Parameters.AddWithValue("@ReservationDate", ReservationDate);
            cmd.Parameters.AddWithValue("@CheckinDate", CheckinDate);
            cmd.Parameters.AddWithValue("@CheckinTime", CheckinTime);
            cmd.Parameters.AddWithValue("@CheckoutDate", CheckoutDate);
            cmd.Parameters.AddWithValue("@CheckoutTime", CheckoutTime);
            cmd.Parameters.AddWithValue("@GuestCode", GuestCode);
            cmd.Parameters.AddWithValue("@GuestName", GuestName);
            cmd.Parameters.AddWithValue("@AgentCode", AgentCode);
            cmd.Parameters.AddWithValue("@AgentName", AgentName);
            cmd.Parameters.AddWithValue("@Purpose", Purpose);
            cmd.Parameters.AddWithValue("@ContactPerson", ContactPerson);
            cmd.Parameters.AddWithValue("@ContactNo", ContactNo);
            cmd.Parameters.AddWithValue("@ReservationMode", ReservationMode);
            cmd.Parameters.AddWithValue("@NOP", NOP);
            cmd.Parameters.AddWithValue("@ReservationCharge", ReservationCharge);
            cmd.Parameters.AddWithValue("@RoomCategoryId", RoomCategoryId);
            cmd.Parameters.AddWithValue("@RoomCategory", RoomCategory);
            cmd.Parameters.AddWithValue("@TariffType", TariffType);
            cmd.Parameters.AddWithValue("@RoomRent", RoomRent);
            cmd.Parameters.AddWithValue("@ExtraBedCharge", ExtraBedCharge);
            cmd.Parameters.AddWithValue("@RoomTariff", RoomTariff);
            cmd.Parameters.AddWithValue("@Cancelled", Cancelled);
            cmd.Parameters.AddWithValue("@Checkin", Checkin);
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@Date", Date);

            cmd.Parameters.AddWithValue("@RoomId", RoomId);
            cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
            cmd.Parameters.AddWithValue("@ExtraBed", ExtraBed);
            cmd.Parameters.AddWithValue("@ExtraBedRate", ExtraBedRate);

            cmd.Parameters.AddWithValue("@EnquiryId", EnquiryId);

            cmd.Parameters.AddWithValue("@NoOfRooms", NoOfRooms);
            cmd.Parameters.AddWithValue("@FirstName", FirstName);
            cmd.Parameters.AddWithValue("@MiddleName", MiddleName);
            cmd.Parameters.AddWithValue("@Lastname", Lastname);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Email", Email);
            cmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
            cmd.Parameters.AddWithValue("@MobileNo", MobileNo);
            cmd.Parameters.AddWithValue("@StreetNo", StreetNo);
            cmd.Parameters.AddWithValue("@City", City);
            cmd.Parameters.AddWithValue("@Zipcode", Zipcode);
            cmd.Parameters.AddWithValue("@Country", Country);
            cmd.Parameters.AddWithValue("@Company", Company);
            cmd.Parameters.AddWithValue("@WL", WL);

            cmd.Parameters.AddWithValue("@Processed", Processed);

            // Fill runs the procedure and adds one table to the DataSet for each result set it
            // returns.
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            sda.Fill(ds);
            return ds;
        }
        catch
        {
            // Rethrows the original exception unchanged. The finally block still runs first and
            // closes the connection.
            throw;
        }
        finally
        {
            // Runs on both success and failure, so the shared connection is closed before the
            // caller gets the DataSet or the exception.
            obj.CloseConnection();
        }
    }

    //========================Executing Procedure for Data Manipulation========================
    public int sp_ExecuteQuery()
    {
        try
        {
            // Opened explicitly here before the command is bound, because ExecuteNonQuery, unlike
            // a data adapter's Fill, does not open the connection itself.
            obj.OpenConnection();
            cmd.Connection = obj.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_Reservation";

            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@ReservationId", ReservationId);
            cmd.Parameters.AddWithValue("@ReservationNo", ReservationNo);
            cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
            cmd.Parameters.AddWithValue("@ReservationDate", ReservationDate);
            cmd.Parameters.AddWithValue("@CheckinDate", CheckinDate);
            cmd.Parameters.AddWithValue("@CheckinTime", CheckinTime);
            cmd.Parameters.AddWithValue("@CheckoutDate", CheckoutDate);
            cmd.Parameters.AddWithValue("@CheckoutTime", CheckoutTime);
            cmd.Parameters.AddWithValue("@GuestCode", GuestCode);
            cmd.Parameters.AddWithValue("@GuestName", GuestName);
            cmd.Parameters.AddWithValue("@AgentCode", AgentCode);
            cmd.Parameters.AddWithValue("@AgentName", AgentName);
            cmd.Parameters.AddWithValue("@Purpose", Purpose);
            cmd.Parameters.AddWithValue("@ContactPerson", ContactPerson);
            cmd.Parameters.AddWithValue("@ContactNo", ContactNo);
            cmd.Parameters.AddWithValue("@ReservationMode", ReservationMode);
            cmd.Parameters.AddWithValue("@NOP", NOP);
            cmd.Parameters.AddWithValue("@ReservationCharge", ReservationCharge);
            cmd.Parameters.AddWithValue("@RoomCategoryId", RoomCategoryId);
            cmd.Parameters.AddWithValue("@RoomCategory", RoomCategory);
            cmd.Parameters.AddWithValue("@TariffType", TariffType);
            cmd.Parameters.AddWithValue("@RoomRent", RoomRent);
            cmd.Parameters.AddWithValue("@ExtraBedCharge", ExtraBedCharge);
            cmd.Parameters.AddWithValue("@RoomTariff", RoomTariff);
            cmd.Parameters.AddWithValue("@Cancelled", Cancelled);
            cmd.Parameters.AddWithValue("@Checkin", Checkin);
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@Date", Date);

            cmd.Parameters.AddWithValue("@RoomId", RoomId);
            cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
            cmd.Parameters.AddWithValue("@ExtraBed", ExtraBed);
            cmd.Parameters.AddWithValue("@ExtraBedRate", ExtraBedRate);

            cmd.Parameters.AddWithValue("@EnquiryId", EnquiryId);

            cmd.Parameters.AddWithValue("@NoOfRooms", NoOfRooms);
            cmd.Parameters.AddWithValue("@FirstName", FirstName);
            cmd.Parameters.AddWithValue("@MiddleName", MiddleName);
            cmd.Parameters.AddWithValue("@Lastname", Lastname);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Email", Email);
            cmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
            cmd.Parameters.AddWithValue("@MobileNo", MobileNo);
            cmd.Parameters.AddWithValue("@StreetNo", StreetNo);
            cmd.Parameters.AddWithValue("@City", City);
            cmd.Parameters.AddWithValue("@Zipcode", Zipcode);
            cmd.Parameters.AddWithValue("@Country", Country);
            cmd.Parameters.AddWithValue("@Company", Company);
            cmd.Parameters.AddWithValue("@WL", WL);

            cmd.Parameters.AddWithValue("@Processed", Processed);

            // Returns the row count the server reports for the procedure.
            return cmd.ExecuteNonQuery();
        }
        catch
        {
            throw;
        }
        finally
        {
            // Closes the shared connection whether the procedure succeeded or threw.
            obj.CloseConnection();
        }
    }
    #endregion
    #region Function

    //========================Executing Procedure for Data Manipulation========================
    public void Insert()
    {
        // Uses the same shared connection and command as the procedure methods, so it must not run
        // while one of them is still using them.
        obj.OpenConnection();
        cmd.Connection = obj.GetConnect();
        // Must be reset to Text because a procedure call before this may have left the shared
        // command set to StoredProcedure.
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Clear();
        // Only these seven room fields are written. Every other field on the instance, including
        // ReservationId, is ignored by this insert.
        cmd.CommandText = "INSERT INTO tblReservationDetail " +
            "(RoomCategory,RoomId,RoomNo,RoomRent,RoomTariff,Cancelled,Checkin) VALUES(" +
            "@RoomCategory,@RoomId,@RoomNo,@RoomRent,@RoomTariff,@Cancelled,@Checkin)";
        // Coalescing to an empty string means an unset room category or room number is stored as
        // an empty string rather than sent as a null parameter.
        cmd.Parameters.AddWithValue("@RoomCategory", RoomCategory ?? string.Empty);
        cmd.Parameters.AddWithValue("@RoomId", RoomId);
        cmd.Parameters.AddWithValue("@RoomNo", RoomNo ?? string.Empty);
        cmd.Parameters.AddWithValue("@RoomRent", RoomRent);
        cmd.Parameters.AddWithValue("@RoomTariff", RoomTariff);
        cmd.Parameters.AddWithValue("@Cancelled", Cancelled);
        cmd.Parameters.AddWithValue("@Checkin", Checkin);
        // There is no catch here, so a failed insert propagates to the caller, but the finally
        // block still closes the shared connection.
        try { cmd.ExecuteNonQuery(); } finally { obj.CloseConnection(); }
    }

    /// <summary>
    /// Returns the current maximum of a column, or 0 when the table has no rows. tblName and Field
    /// are placed into the SQL text as written, so they must be a valid table and column name.
    /// </summary>
    public int GetMaxID(string tblName, string Field)
    {
        try
        {
            string Query = "SELECT max(" + Field + ") FROM " + tblName;
            using dbConnection obj = new dbConnection();
            // Both obj and cmd are new locals that hide the shared fields, so this query does not
            // touch the shared command's parameters or connection.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandText = Query;
            int val;
            object objRes = cmd.ExecuteScalar();
            // MAX over an empty table returns SQL NULL, which arrives as DBNull.Value, and this
            // maps it to 0.
            if (DBNull.Value.Equals(objRes))
                val = 0;
            else
                val = (int)objRes;
            // The unboxing cast just before this only works when the column is an int. A bigint or
            // decimal column throws InvalidCastException.
            return val;
        }
        catch
        {
            throw;
        }
    }
    /// <summary>
    /// Returns the next number after the current maximum. For example, a maximum of 41 gives 42,
    /// and an empty table gives 1.
    /// </summary>
    public int GetNewID(string tblName, string Field)
    {
        try
        {
            string Query = "SELECT MAX(" + Field + ") FROM " + tblName;
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandText = Query;
            int val;
            object objRes = cmd.ExecuteScalar();
            // A DBNull result means there are no rows, so numbering starts at 1.
            if (DBNull.Value.Equals(objRes))
                val = 1;
            else
            {
                // This unboxes directly to int and throws if the column has any other numeric
                // type.
                val = (int)objRes;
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
    /// Runs the given SQL text on a fresh connection and returns every result set it yields, one
    /// DataTable each. The using declaration disposes the connection when the method returns.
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
            // Fill relies on the connection exactly as GetConnect hands it over. Nothing in this
            // method opens it explicitly.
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
        // Uses its own connection, disposed at the end of the method, and the default command
        // type, so Query is treated as SQL text.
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
