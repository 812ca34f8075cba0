using System;
using System.Data;
using System.Linq;
using System.Reflection;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// The local database, opened as Program.InitDBConnection opens it.
    /// </summary>
    public class LocalDatabaseTests
    {
        /// <summary>
        /// A static constructor runs once, before the first test of this class.
        /// </summary>
        static LocalDatabaseTests()
        {
            typeof(frmMain).Assembly.GetType("MellaZa.Program")
                .GetMethod("InitDBConnection", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { true });
        }

        [Fact]
        public void TheDatabaseOpens()
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                db.Connect.Open();
                Assert.Equal(ConnectionState.Open, db.Connect.State);
            }
        }

        [Fact]
        public void CourseHelperGivesTheSubClassesOfAClassAndFindsACourse()
        {
            CourseHelper helper = new CourseHelper();
            DataTable subClasses = helper.GetCourseSubClassesByParentClassId(1);
            // The order of the sub-classes is part of the assertion.
            Assert.Equal(new[] { "行政职业能力测验", "申论" }, subClasses.Rows.Cast<DataRow>().Select(r => r["Fsubclassname"].ToString()));
            DataTable found = helper.SearchCourse("申论");
            Assert.Equal("申论真题精练", found.Rows.Cast<DataRow>().Single()["CourseName"].ToString());
        }

        [Fact]
        public void ASettingWrittenReadsBack()
        {
            CusSettingHelper settings = new CusSettingHelper();
            // A new value per run, so a value left by an earlier run cannot pass the test.
            string value = Guid.NewGuid().ToString();
            settings.SetValue("TestCountOneDay_999", value);
            Assert.Equal(value, settings.GetSetting("TestCountOneDay_999"));
        }

        [Fact]
        public void AccessSqlOfTheCommunityPanelRuns()
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                // The panel's Access SQL as it stands; checkflag is a constant column that must
                // read 0 in every row.
                DataTable dt = db.ExecuteDataTable("select top 500 0 checkflag,* from Subject where CourseId=1");
                Assert.True(dt.Rows.Count > 0);
                Assert.True(dt.Rows.Cast<DataRow>().All(r => Convert.ToInt32(r["checkflag"]) == 0));
            }
        }
    }
}
