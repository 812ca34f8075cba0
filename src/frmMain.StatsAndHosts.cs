/*
 * Event handlers for the main form cover four areas: opening the simulation log, showing how many
 * tests remain today against a daily limit, course registration with a medal view, and choosing
 * the SQL Server host the client connects to. The daily-count path reads the limit once on the UI
 * thread and caches it in panTestcount.Tag. It then works out the message on a worker thread that
 * reads that cached value. Host selection takes defaults from the remote settings and then uses a
 * saved host or a host list, timing a trial connection to each listed host and keeping the
 * fastest. It finishes by building the MsSql connection string, and picking a host in the
 * selection dialog runs it again.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO.Compression;

using System.Management;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using MellaZa.Forms;
using TALVITOR.Utility;
using TALVITOR.DAL;
using TALVITOR.Entity;
using TALVITOR.DBUtility;
using TALVITOR.BLLClient;

namespace MellaZa
{
    /// <summary>
    /// 根窗体模块；
    /// </summary>
    public partial class frmMain : BaseMainForm
    {
        #region 软件模拟考试记录显示相关；
        private void lblMsgOfSimulation_LinkClicked( object sender, EventArgs e )
        {
            string simulationCode;
            int _isSimulated;
            Member.frmShowSimulationLog frm;
            try
            {
                // The log opens only when the label's Tag holds a non-empty code. Any exception,
                // such as a non-numeric flag in lblFlagOfSimulation.Tag, is swallowed, so the
                // click does nothing.
                if ( lblMsgOfSimulation.Tag == null )
                    return;
                simulationCode = lblMsgOfSimulation.Tag.ToString();
                if ( simulationCode.Length == 0 )
                    return;
                _isSimulated = Convert.ToInt32( lblFlagOfSimulation.Tag );
                frm = new Member.frmShowSimulationLog( _isSimulated, simulationCode );
                // The dialog is shown only if construction left it undisposed.
                if ( !frm.IsDisposed )
                {
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }
        #endregion




        #region 今日测试提示相关；

        private void picShowTestCount_Click( object sender, EventArgs e )
        {
            // Visibility is set before the refresh because RefreshTodayTestCount does nothing
            // while the panel is hidden.
            panTestcount.Visible = true;
            lblSystemMsg.Visible = false;
            RefreshTodayTestCount( true );
        }

        private void picShowMessage_Click( object sender, EventArgs e )
        {
            lblSystemMsg.Visible = true;
            panTestcount.Visible = false;
            ShowNextMessgae( null );
        }

        private void btnSetTestCountOneDay_LinkClicked( object sender, EventArgs e )
        {
            try
            {
                Subject.frmSetTestCountOneDay frm = new Subject.frmSetTestCountOneDay( _curCourseId );
                if ( frm.IsDisposed )
                    return;
                // On OK the limit is read again with firstRead true; otherwise the value cached in
                // panTestcount.Tag would stay stale.
                if ( frm.ShowDialog() == DialogResult.OK )
                {
                    RefreshTodayTestCount( true );
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 刷新今日测试数；
        /// </summary>
        public void RefreshTodayTestCount( bool firstRead )
        {
            CourseHelper bll;
            int limitCount;
            Thread thread;
            try
            {
                if ( !panTestcount.Visible )
                    return;
                // With firstRead the limit is queried and cached in Tag. Later calls with false
                // reuse the cached value, so a zero limit never starts a worker thread.
                if ( firstRead )
                {
                    bll = new CourseHelper();
                    limitCount = bll.GetTestCountOneDay( _curCourseId );
                    panTestcount.Tag = limitCount;
                    // A limit of 0 shows a fixed message instead of a count.
                    if ( limitCount == 0 )
                    {
                        lblTestCountMessage.SetPropertyValue( mtkbase.GetLangText( 23006 ) );
                        return;
                    }
                }
                else
                {
                    if ( Convert.ToInt32( panTestcount.Tag ) == 0 )
                        return;
                }
                // The count query runs on its own thread so the database call does not hold the UI
                // thread; each call starts a new thread.
                thread = new Thread( new ParameterizedThreadStart( RefreshTodayTestCountInThread ) );
                thread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 在线程中刷新今日测试数；
        /// </summary>
        /// <param name="state"></param>
        private void RefreshTodayTestCountInThread( object state )
        {
            try
            {
                CourseHelper bll = new CourseHelper();
                // Today's date is formatted with a format string taken from the language table
                // before it is passed to the query.
                int nowCount = bll.GetTodayTestCount( _curCourseId, DateTime.Now.ToString( mtkbase.GetLangText( 9926 ) ) );
                int _limitCount;
                _limitCount = Convert.ToInt32( panTestcount.Tag );
                // Example: with limit 10 and 7 done, the label shows the remaining 3. With limit
                // 10 and 12 done, the test fails and the label shows the done count 12 with a
                // different prefix.
                if ( _limitCount > nowCount )
                {
                    lblTestCountMessage.SetPropertyValue( mtkbase.GetLangText( 23040 ) + ( _limitCount - nowCount ).ToString() );
                }
                else
                {
                    lblTestCountMessage.SetPropertyValue( mtkbase.GetLangText( 23078 ) + nowCount.ToString() );
                }
            }
            catch
            {
            }
        }
        #endregion


        #region 刷新科目正确率；

        /// <summary>
        /// 刷新科目正确率；
        /// </summary>
        public void RefreshSubjectCorrectRate()
        {
        }

        private void RefreshSubjectCorrectRateInThread( object state )
        {
            try
            {
                CourseHelper bll = new CourseHelper();
                int right, total;
                decimal rate;
                total = 0;
                right = 0;
                // total and right start at 0 and are filled by reference.
                bll.GetDoSubjectCorrectRate( _curCourseId, _curCourseType, ref total, ref right );
                rate = 0;
                // The rate is computed in decimal: right 3 of total 4 gives 300 / 4m = 75. If
                // either value is 0 the rate stays 0, which also avoids dividing by zero.
                if ( total > 0 && right > 0 )
                    rate = ( right * 100 ) / ( decimal )total;
                this.Invoke( new EventHandler( delegate
                {
                }) );
            }
            catch ( Exception ex )
            {
                Logger.Error( ex.ToString() );
            }
        }

        #endregion

        private void picMedal_Click( object sender, EventArgs e )
        {
            RefreshSubjectCorrectRate();
            // The medal dialog receives the current course id and type.
            Member.frmShowMedal frm = new Member.frmShowMedal( _curCourseId, _curCourseType );
            if ( !frm.IsDisposed )
            {
                frm.ShowDialog();
            }
        }

        #region 注册课程；

        /// <summary>
        /// 注册课程；
        /// </summary>
        private void RegistCourse()
        {
            // Registration is refused with a message when both the course id and the course type
            // are positive. Otherwise the course's serial code is fetched and passed to the
            // register dialog.
            if ( _curCourseId > 0 && _curCourseType > 0 )
            {
                AppFun.ShowInformationMessage( mtkbase.GetLangText( 23134 ), mtkbase.GetLangText( 23164 ) );
                return;
            }
            try
            {
                CourseHelper courseBll = new CourseHelper();
                string shareCode = courseBll.GetCourseSerialCode( _curCourseId );

                SerialCode.frmRegister frm = new SerialCode.frmRegister( _curCourseId, shareCode );
                if ( frm.IsDisposed )
                    return;
                // On OK the course is selected again so the form picks up the new registration
                // state.
                if ( frm.ShowDialog() == DialogResult.OK )
                {
                    SelectCourse( _curCourseId );
                }
            }
            catch ( Exception )
            {
                // Any failure while loading or registering shows a message instead of propagating.
                AppFun.ShowInformationMessage( mtkbase.GetLangText( 23172 ), mtkbase.GetLangText( 23186 ) );
            }
        }


        #endregion
        #region 检测最快主机连接； 

        /// <summary>
        /// 获取可用的数据库主机；
        /// </summary>
        internal void InitDownloadHost()
        {
            // An empty user makes the full overload load its defaults from the remote settings.
            InitDownloadHost( 0, "", "" );
        }

        /// <summary>
        /// 获取可用的数据库主机；
        /// </summary>
        /// <param name="dbport"></param>
        /// <param name="dbuser"></param>
        /// <param name="dbpassword"></param>
        private void InitDownloadHost( int dbport, string dbuser, string dbpassword )
        {
            DBProviderEnum provider;
            string host, group;
            int encryptSettings;
            string hostdb, hostport, hostuser, hostpassword;
            CusSettingHelper bll;
            DataTable dt;
            DataRow dr;
            int minms, ms, port;
            string thisIp, user, pwd;

            // When offline, the existing connection string is left untouched.
            if ( !Program.IsOnline )
                return;
            provider = DBProviderEnum.SqlClient;
            host = "";
            // Defaults are read only when no user is passed in. They supply the host, provider,
            // user, password and port that serve as fallbacks for any field a host row leaves
            // blank.
            if ( dbuser.Length == 0 )
            {
                group = "";
                encryptSettings = 0;
                PubConstant.GetRemoteEncryptSettings( out group, out encryptSettings );
                TALVITOR.DAL.ServerParaHelper.GetDBConnectParas( group, encryptSettings, DatabaseType.Access, out host, out provider, out dbuser, out dbpassword, out dbport );
            }
            hostdb = "";
            hostport = "";
            hostuser = "";
            hostpassword = "";
            bll = new CusSettingHelper();
            // A saved host takes priority and the list is skipped. Only hostdb becomes the host,
            // while port and credentials override below only when non-empty.
            if ( bll.GetHost( ref hostdb, ref hostport, ref hostuser, ref hostpassword ) )
            {
                host = hostdb;
            }
            else
            {
                dt = bll.GetHostList();
                // With an empty list, the host keeps whatever value it already has, from the
                // remote defaults or "".
                if ( dt.Rows.Count > 0 )
                {
                    // The first row is the default choice and stays chosen when there is only one
                    // row or when no listed host answers.
                    dr = dt.Rows[ 0 ];
                    if ( dt.Rows.Count > 1 )
                    {
                        // A minms of -1 means no reachable host has been found yet.
                        minms = -1;
                        foreach ( DataRow drSeed in dt.Rows )
                        {
                            // Each row's port, user and password fall back to the defaults when
                            // the row leaves them empty or zero; the row's password is used only
                            // when the row also has a user.
                            if ( Convert.ToInt32( drSeed[ "port" ] ) > 0 )
                                port = Convert.ToInt32( drSeed[ "port" ] );
                            else
                                port = dbport;
                            if ( drSeed[ "db_user" ].ToString().Length > 0 )
                                user = drSeed[ "db_user" ].ToString();
                            else
                                user = dbuser;
                            if ( drSeed[ "db_user" ].ToString().Length > 0 )
                                pwd = drSeed[ "db_password" ].ToString();
                            else
                                pwd = dbpassword;
                            thisIp = drSeed[ "host" ].ToString();
                            ms = CheckHostSpeed( thisIp, port, user, pwd );
                            if ( ms < 0 )
                                continue;
                            // Example: A fails (-1, skipped), B takes 300,000 ticks and C takes
                            // 120,000. B sets minms, then C replaces it, so C is chosen.
                            if ( minms == -1 || minms > ms )
                            {
                                dr = drSeed;
                                minms = ms;
                            }
                        }
                    }
                    host = dr[ "host" ].ToString();
                    if ( Convert.ToInt32( dr[ "port" ] ) > 0 )
                        hostport = Convert.ToInt32( dr[ "port" ] ).ToString();
                    else
                        hostport = dbport.ToString();
                    if ( dr[ "db_user" ].ToString().Length > 0 )
                        hostuser = dr[ "db_user" ].ToString();
                    else
                        hostuser = dbuser;
                    if ( dr[ "db_user" ].ToString().Length > 0 )
                        hostpassword = dr[ "db_password" ].ToString();
                    else
                        hostpassword = dbpassword;
                }
            }
            // The port overrides only when non-empty. The password is applied together with the
            // user, so a password without a user is dropped.
            if ( hostport.Length > 0 )
                dbport = Convert.ToInt32( hostport );
            if ( hostuser.Length > 0 )
            {
                dbuser = hostuser;
                dbpassword = hostpassword;
            }
            // Whatever the source, the final host, port and credentials go to
            // DBManager.GetDBConnStr for the MsSql type. The provider comes from the defaults, or
            // SqlClient if defaults were not read.
            DBManager.GetDBConnStr( DatabaseType.MsSql, provider, "MsSql", host, dbport, dbuser, dbpassword );
        }

        /// <summary>
        /// 检测数据库主机连接速度；
        /// </summary>
        /// <param name="hostip"></param>
        /// <param name="dbport"></param>
        /// <param name="dbuser"></param>
        /// <param name="dbpassword"></param>
        /// <returns></returns>
        private int CheckHostSpeed( string hostip, int dbport, string dbuser, string dbpassword )
        {
            SQLDBManager MSdb;
            long start, end;
            DateTime dtStart, dtEnd;
            int result;

            // The probe uses the separate MsSqlTest type, so each trial leaves the MsSql
            // connection string alone. Extra text from the language table is appended to its
            // connection string.
            DBManager.GetDBConnStr( DatabaseType.MsSqlTest, DBProviderEnum.SqlClient, "MsSql"
                , hostip, dbport, dbuser, dbpassword );
            MSdb = new SQLDBManager( DBManager.GetConnectionString( DatabaseType.MsSqlTest ) + mtkbase.GetLangText( 23298 ), DBProviderEnum.SqlClient );
            // Elapsed time is measured in DateTime ticks of 100 ns across open and close; for
            // example, 30 ms gives 300,000.
            dtStart = DateTime.Now;
            start = dtStart.Ticks;
            try
            {
                MSdb.Connection.Open();
                MSdb.Close();
                MSdb.Connection.Dispose();
                dtEnd = DateTime.Now;
                end = dtEnd.Ticks;

                result = ( int )( end - start );
            }
            catch
            {
                // Any failure to connect returns -1, which the caller skips.
                result = -1;
            }
            return result;
        }
        #endregion
        #region 切换连接的数据库主机；

        /// <summary>
        /// 切换连接的数据库主机；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkChangeHost_LinkClicked( object sender, EventArgs e )
        {
            try
            {
                // After OK, host resolution runs again with default parameters. Cancel leaves the
                // connection unchanged, and exceptions are swallowed.
                Common.frmSelectHost frm = new Common.frmSelectHost();
                if ( frm.ShowDialog() == DialogResult.OK )
                {
                    InitDownloadHost();
                }
            }
            catch
            { }
        }
        #endregion
    }



}
