using System;
using System.Data;
using Microsoft.Win32;
using CL.DBUtility;
using CL.Utility;
using CL.BLLClient;
using CL.BLLClient.Custom;
using MellaZa.Forms;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        private string GetExamCategoryText(int subClass)
        {
            string result = String.Empty;

            int myDefaultSubClassId = this.ClientDataExchange.GetMyDefaultSubClassId();

            // For a default sub-class id of 63 the label is fixed text. For any other id, the name
            // comes from the simulation log of the given sub-class.
            if (myDefaultSubClassId != 63)
            {
                CustomerRHelper helper = new CustomerRHelper();
                DataRow row = helper.LoadSimulationLog(GlobalVariables.Identity.Userid, subClass.ToString());

                if (row != null)
                {
                    result = row["SubClassName"].ToString();
                }
                else
                {
                    // With no log row, the default sub-class id is shown as a number.
                    result = myDefaultSubClassId.ToString();
                }
            }
            else
            {
                result = "计划专业";
            }

            return result;
        }

        private void SwitchShowExamCategoryDay(int customerSubClassId)
        {
            CustomerRHelper helper = new CustomerRHelper();
            DataRow row = helper.LoadSimulationLog(customerSubClassId);

            if (row != null)
            {
                this.ShowServerDate(row["SubClassID"].ToString());
                this.ShowExamCategoryDay(TypeConvert.ToDate(row["EndDate"].ToString()));
                this.lblExamCategory.Text = row["SubClassName"].ToString();

                // If TabByGroup is "1", the label shows the group name with the sub-class name in
                // full-width parentheses. Otherwise it shows the learn-type name.
                if (row["TabByGroup"].ToString() == "1")
                {
                    this.lblLearnCategory.Text = row["CourseLearnGroupName"].ToString() + "（" + row["SubClassName"].ToString() + "）";
                }
                else
                {
                    this.lblLearnCategory.Text = row["CourseLearnTypeName"].ToString();
                }
            }
            else
            {
                // With no simulation log, only exam category 4 gets a countdown. It uses a fixed
                // month and day in the year after the server year. Other categories leave the
                // labels unchanged.
                if (this.GlobalVariables.Identity.ExamCategory == 4)
                {
                    DateTime now = TypeConvert.ToDate(helper.ServerTime.ToString());
                    DateTime dtExamDay = TypeConvert.ToDate((now.Year + 1).ToString() + "-09-20");
                    this.ShowExamCategoryDay(dtExamDay);
                    this.lblLearnCategory.Text = "在职联考（" + (now.Year + 1).ToString() + "年考研）";
                    this.lblExamCategory.Text = "考研计划";
                }
            }
        }

        public void SwitchShowExamCategoryDayAndBehaviors(int customerSubClassId)
        {
            this.SwitchShowExamCategoryDay(customerSubClassId);
        }

        public void ShowServerDate(string subclassId)
        {
            CustomerRHelper helper = new CustomerRHelper();
            DataTable dataTable1 = helper.LoadExamCountByLocal(this.GlobalVariables.Identity.Userid, "");
            if (dataTable1.Rows.Count > 0)
            {
                string str1 = dataTable1.Rows[0]["ServerDate"].ToString();
                string str2 = dataTable1.Rows[0]["ModifyTime"].ToString();
                // Only the date parts are compared, so the gap is counted in calendar days.
                // DateTime.Parse throws if either stored value cannot be parsed.
                DateTime currentDate = DateTime.Parse(str1).Date;
                DateTime date = DateTime.Parse(str2).Date;
                TimeSpan time = currentDate - date;
                int deffervalue = time.Days;
                // Catch-up runs only when more than one whole day has passed since ModifyTime. A
                // gap of 3 days passes 3 on, while a gap of 0 or 1 does nothing.
                if (deffervalue > 1)
                {
                    DataTable dataTable2 = helper.LoadExamCountAndTaskTotal
                        (TypeConvert.ToInt(this.GlobalVariables.Identity.Userid), subclassId, deffervalue);
                    // Plan tests are updated only when the server returned rows and a sub-class id
                    // is given.
                    if (((dataTable2 != null) ? dataTable2.Rows.Count : 0) > 0 && subclassId != "")
                    {
                        DataTable planTable = helper.LoadPlanTestByDays(this.GlobalVariables.Identity.Userid, subclassId);
                        int subjectCount = (this.mCustomerPlanSubjectIds == null) ? 0 : this.mCustomerPlanSubjectIds.Count;
                        helper.UpdateBegTestByLocal(this.GlobalVariables.Identity.Userid, subclassId, this.ClientDataExchange.GetMyIdentityCardCode(), dataTable2, planTable, subjectCount);
                    }
                    // The history view is refreshed only if it exists and is visible.
                    if (this.ucHistroyTest != null && this.ucHistroyTest.Visible)
                    {
                        this.ucHistroyTest.ReaplayHistroy();
                    }
                }
            }
        }

        private void ShowExamCategoryDay(DateTime testDay)
        {
            string showtext = "0";
            // A missing exam date, parsed as DateTime.MinValue, leaves the label unchanged.
            if (testDay <= DateTime.MinValue) return;

            int testCount = this.ClientDataExchange.GetPlanTestCountOneday(this.GlobalVariables.Identity.Userid);
            if (testCount <= 0)
            {
                // A negative difference means the exam is still ahead. Server time 10 days before
                // the exam gives -10, which shows as "距离考试10天".
                TimeSpan time = this.GlobalVariables.ServerTime - testDay;
                int day = TypeConvert.ToInt(time.TotalDays); //用终止日期减去每日测试次数的天数
                if (day < 0)
                {
                    showtext = "距离考试" + Math.Abs(day) + "天"; //未考试日期倒计时
                }
                else
                {
                    // On or after the exam day, the label shows the days elapsed and today's test
                    // number when a test was taken on that day.
                    int count = this.ClientDataExchange.GetTestCountInTotay(this.GlobalVariables.Identity.Userid, this.ClientDataExchange.GetDiffServerDay(-(day)));
                    if (count > 0)
                    {
                        this.lblExamDay.Text = day + "天第" + count + "次";   //如果每日测试次数3次，当前是第二次，则显示为8天第2次
                        // When 30 days or fewer are left, the statistics chart switches to mode 1,
                        // but only if the statistics view is showing.
                        if (day <= 30)//进入冲刺模式
                        {
                            if (this.ucQStatistics != null)
                            {
                                if (this.ucQStatistics.Visible == true)
                                {
                                    this.LoadChart2(1);
                                }
                            }
                        }
                        return;
                    }
                    else
                    {
                        showtext = "距离考试" + day + "天"; //未考试日期倒计时
                    }
                }
            }
            else
            {
                // Three planned tests mean the day's cycle is complete, so the label restarts at
                // test 1. A count of 2 shows "0天第3次".
                if (testCount == 3)
                {
                    testCount = 1;
                    this.lblExamDay.Text = "0天第1次";
                    return;
                }
                showtext = "0天第" + (testCount + 1) + "次";
            }
            this.lblExamDay.Text = showtext;
        }
    }
}
