using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MySqlConnector;
using TALVITOR.BLLClient;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// frmMain's own remote jobs against the server stand-in (stubs/server/start.sh, which .ci/run starts before the
    /// tests): the online check when the server does not answer, the base-item sync and the upload of the local answers.
    /// Each test has a fresh copy of the local database and a main window that is not shown, so its timers do not start.
    /// </summary>
    public class RemoteDataTests : IDisposable
    {
        private static readonly Type Program = typeof(frmMain).Assembly.GetType("MellaZa.Program");
        private readonly frmMain _frm;

        public RemoteDataTests()
        {
            LicenceTestSupport.UseFreshLocalDatabase();
            Program.GetField("IsOnline").SetValue(null, false);
            _frm = new frmMain();
        }

        public void Dispose()
        {
            Program.GetField("IsOnline").SetValue(null, false);
            // Retry is the code's own "close without the exit prompt"
            _frm.DialogResult = DialogResult.Retry;
            _frm.Dispose();
        }

        /// <summary>
        /// Runs one of frmMain's jobs the way its timer or thread does; a dialog it would open is closed, so nothing waits.
        /// </summary>
        private void Run(string method)
        {
            using (var driver = new DialogDriver(f => f.Close()))
            {
                LicenceTestSupport.Invoke(_frm, method, (object)null);
                Assert.Empty(driver.Messages);
            }
        }

        /// <summary>
        /// A statement on the server stand-in through MySqlConnector itself; values are bound as @p0, @p1, ...
        /// </summary>
        private static DataTable Server(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(PubConstant.GetConnectionString(DatabaseType.MsSql)))
            using (var command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                var table = new DataTable();
                table.Load(command.ExecuteReader());
                return table;
            }
        }

        [Fact]
        public void TheOnlineCheckStaysOfflineWhenTheServerDoesNotAnswer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            try
            {
                // The remote port setting of this copy of the local database points at the closed port; the remote
                // connection is made from the settings as on the program's first remote call.
                string group, host, user, password;
                int encryptSettings, port;
                DBProviderEnum provider;
                PubConstant.GetRemoteEncryptSettings(out group, out encryptSettings);
                new CusSettingHelper().SetValue(group + "ServerDBPort", closedPort.ToString());
                ServerParaHelper.GetDBConnectParas(group, encryptSettings, DatabaseType.Access, out host, out provider, out user, out password, out port);
                Assert.Equal(closedPort, port);
                DBManager.GetDBConnStr(DatabaseType.MsSql, provider, "MsSql", host, port, user, password);

                Run("CheckIsOnline");

                Assert.False((bool)Program.GetField("IsOnline").GetValue(null));
            }
            finally
            {
                // Back to the seeded settings (port 3306) and their remote connection.
                LicenceTestSupport.UseFreshLocalDatabase();
            }
        }

        [Fact]
        public void TheBaseItemSyncBringsTheNewerServerVersionIntoTheLocalDatabase()
        {
            // The server seed offers the courses at version 2024060101, with the new course 5. This copy of the local
            // database is set to an older version without course 5 (the build's file may have been synced already).
            var local = new SQLDBManager(DatabaseType.Exam);
            local.ExecuteNonQuery("update BaseItemVersion set CurVer=@CurVer where ItemType=@ItemType",
                local.CreateParameter("@CurVer", "2024030101"), local.CreateParameter("@ItemType", "Course"));
            local.ExecuteNonQuery("delete from Course where CourseId=@CourseId", local.CreateParameter("@CourseId", 5));
            Assert.Equal("", new CourseHelper().GetCourseName(5));
            DataTable clientInfo = Server("select * from ClientInfo where ClientName=@p0", Environment.MachineName);
            try
            {
                Program.GetField("IsOnline").SetValue(null, true);
                // The sync hands the list reloads to the window, which needs its handle for that.
                Assert.NotEqual(IntPtr.Zero, _frm.Handle);
                Run("StartDownLoadBaseItemFromServer");
                Application.DoEvents();

                Assert.Equal("办公软件基础练习", new CourseHelper().GetCourseName(5));
                Assert.Equal("2024060101", local.ExecuteScalar("select CurVer from BaseItemVersion where ItemType=@ItemType", local.CreateParameter("@ItemType", "Course")));
            }
            finally
            {
                // The sync recorded this computer's download in ClientInfo; the row goes back to what it was.
                Server("delete from ClientInfo where ClientName=@p0", Environment.MachineName);
                foreach (DataRow row in clientInfo.Rows)
                {
                    Server("insert into ClientInfo (ClientName, MachineId, LastDownloadDate, BaseVer) values (@p0, @p1, @p2, @p3)", row.ItemArray);
                }
            }
        }

        [Fact]
        public void UploadMyDataPutsTheLocalAnswersOnTheServer()
        {
            object machineId = Program.GetField("MachineId").GetValue(null);
            string testMachine = "test-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            try
            {
                Program.GetField("MachineId").SetValue(null, testMachine);
                new CourseHelper().UpdateExaminationRecord(3001, "B.", true);
                Program.GetField("IsOnline").SetValue(null, true);

                Run("UploadMyDataToServer");

                DataTable uploaded = Server("select CustomerId, CourseId, SubjectId, MyAnswer, IsCorrect from UserSubjectHistory where MachineId=@p0 and SubjectId=@p1", testMachine, 3001);
                Assert.Equal(1, uploaded.Rows.Count);
                Assert.Equal(new object[] { 0, 3, 3001, "B.", true }, uploaded.Rows[0].ItemArray);
            }
            finally
            {
                Server("delete from UserSubjectHistory where MachineId=@p0 and SubjectId=@p1", testMachine, 3001);
                Program.GetField("MachineId").SetValue(null, machineId);
            }
        }
    }
}
