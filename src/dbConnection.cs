using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using Brameto;

/// <summary>
/// Builds a SQL Server connection from settings returned by clsMain.GetSource and opens it at
/// construction. The caller owns the connection returned by GetConnect and closes it, or disposes
/// this object, which closes it.
/// </summary>
public class dbConnection : System.IDisposable
{

    SqlConnection cn;
    public dbConnection()
    {
        clsMain obj = new clsMain();
        obj.GetSource();
        string serverName = obj.ServerName;
        string database = obj.Database;
        string dbUserName = obj.DBUserName;
        string dbPassword = obj.DBPassword;
        string strCnn = "Data Source=" + serverName + ";Initial Catalog=" + database + ";User Id=" + dbUserName + ";Password=" + dbPassword + "";
        cn = new SqlConnection(strCnn);
        OpenConnection();
    }

    /// <summary>
    /// Opening an already open connection would throw, so Open is called only when the state is not
    /// Open.
    /// </summary>
    public void OpenConnection()
    {
        try
        {
            if (cn.State == System.Data.ConnectionState.Open)
            {
            }
            else
            {
                cn.Open();
            }
        }
        catch
        {
            throw;
        }
    }
    
    public SqlConnection GetConnect()
    {
        return cn;
    }

    /// <summary>
    /// Close is skipped only when the state is already Closed.
    /// </summary>
    public void CloseConnection()
    {
        try
        {
            if (cn.State == System.Data.ConnectionState.Closed)
            {
            }
            else
            {
                cn.Close();
            }
        }
        catch
        {
            throw;
        }
    }

    public void Dispose()
    {
        CloseConnection();
    }
}
