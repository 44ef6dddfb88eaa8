/*
 * Executes SQL non-query statements over one OLE DB connection that Init opens and Close shuts.
 * SaveDate needs that open connection, and on any exception it appends the error to err.log and
 * returns false.
 */
using System;
using System.Text;
using System.Data.OleDb;



namespace ZKData
{
    public class SaveData
    {
        public OleDbConnection conn;
        public OleDbCommand command;

        public SaveData()
        { }
        public Boolean SaveDate(string strsql)
        {
            // Before Init runs, conn is null, so nothing is executed or logged.
            if (conn == null) return false;
            try
            {
                //{保存数据库到Acc表}
                command?.Dispose();
                // Each call disposes and replaces the previous command, keeping one per instance.
                command = new OleDbCommand(strsql, conn);
                command.ExecuteNonQuery();
            }
            catch (Exception e) { System.IO.StreamWriter sw = new System.IO.StreamWriter("err.log", true, Encoding.ASCII); sw.Write("error =" + e.ToString() + "\r\n"); sw.Close(); return false; }
            return true;
        }

        public Boolean Init(string strconn)
        {
            conn = new OleDbConnection(strconn);
            conn.Open();
            if (conn == null) return false;
            return true;
        }
        public void Close()
        {
            conn.Close();
        }

    }
}
