/*
 * Runs the stored procedure sp_Settings with Flag and TaxName, which callers set first, as its two
 * parameters and returns all of its result sets in a DataSet; any error goes back to the caller
 * unchanged.
 */
using System.Data;
using System.Data.SqlClient;

public class clsSettings
{
    public string TaxName;

    private int _Flag;
    public int Flag
    {
        get { return _Flag; }
        set { _Flag = value; }
    }

    //====================Executing Procedure for Data Reterival====================
    public DataSet sp_ExecuteSelectQuery()
    {
        try
        {
            using dbConnection obj = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = obj.GetConnect();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_Settings";

            cmd.Parameters.AddWithValue("@Flag", Flag);
            cmd.Parameters.AddWithValue("@TaxName", TaxName);

            DataSet ds = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            // Fill adds one table per result set returned.
            sda.Fill(ds);
            return ds;
        }
        catch
        {
            throw;
        }
    }
}
