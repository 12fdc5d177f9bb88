/*
 * Drives the critical-value doctor duty schedule form through its buttons and checks both its grid
 * and the ZS_WJYSPB table. The constructor seeds two employees, 1002 and 1003, into BM_YGBM00.
 * Each test opens the form from the start form's menu. The tests combine Pick, Range and Click:
 * choose a doctor from the lookup list, set the date range, then press a toolbar button and
 * collect the messages it raised. Rows turns the saved schedule into pipe-joined strings ordered
 * by date, so expected values compare as lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Medical.Control.DictionarySelector;
using Medical.Resident.ExamsQuery;
using Xunit;

namespace ExamsQuery.Tests
{
    /// <summary>危急值医生排班。</summary>
    public class DutyScheduleTests
    {
        /// <summary>
        /// Dates are ten days after the run date, so every expected date string is formatted from
        /// Day rather than written literally.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddDays(10);

        public DutyScheduleTests()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Exec("insert into BM_YGBM00 values(1002,'李医生','X1002','LYS',20)");
                Db.Exec("insert into BM_YGBM00 values(1003,'李明','X1003','LM',20)");
            });
        }

        private static DoctorDutyScheduleForm Open()
        {
            Screen.Menu(Screen.Start(), "危急值医生排班");
            // Single fails the test if the menu opened no schedule form or more than one.
            return Application.OpenForms.OfType<DoctorDutyScheduleForm>().Single();
        }

        /// <summary>在医生框输入并回车，从列表中选第 row 行；返回列表的行数。</summary>
        private static int Pick(DoctorDutyScheduleForm form, string text, int row)
        {
            SelectBox box = Screen.Field<SelectBox>(form, "EdtTKYS");
            box.Text = text;
            // Stays -1 if no list form ever reaches the handler below.
            int listed = -1;
            // OnKeyDown and OnCellDoubleClick are protected, so they are reached by reflection to
            // press Enter in the box and double-click a list row.
            MethodInfo keyDown = typeof(SelectBox).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // Enter opens a list form, and the handler records its row count and double-clicks the
            // chosen row. The surrounding Assert.Empty requires that no message was raised along
            // the way.
            Assert.Empty(Dialogs.Run(() => keyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) }), list =>
            {
                DataGridView grid = list.Controls.OfType<DataGridView>().Single();
                listed = grid.Rows.Count;
                grid.CurrentCell = grid.Rows[row].Cells[0];
                doubleClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            }));
            return listed;
        }

        private static void Range(DoctorDutyScheduleForm form, DateTime from, DateTime to)
        {
            Screen.Field<DateTimeInput>(form, "dtInput1").Value = from;
            Screen.Field<DateTimeInput>(form, "dtInput2").Value = to;
        }

        private static List<string> Click(DoctorDutyScheduleForm form, string button, Action<Form> handler = null)
        {
            return Screen.Click(Screen.Field<ButtonItem>(form, button), handler);
        }

        private static List<string> Rows()
        {
            // Each row becomes ID|employee|name|code|date|start|end. Ordering by PBRQ00 then
            // ID0000 keeps the order fixed when two rows share a date.
            return Db.Query("select * from ZS_WJYSPB order by PBRQ00,ID0000").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r["ID0000"], r["YGHM00"], r["YGXM00"], r["XKH000"], r["PBRQ00"], r["KSSJ00"], r["JSSJ00"])).ToList();
        }

        [Fact]
        public void PickDoctor_AddADayRowEach_SetTimes_Save_QueryShowsThem()
        {
            Ui.Run(() =>
            {
                DoctorDutyScheduleForm form = Open();
                DataGridViewX grid = Screen.Field<DataGridViewX>(form, "dgvDetail");
                // Both seeded employees match the text, so the list has two rows, and row 0 fills
                // the box with employee 1003's name.
                Assert.Equal(2, Pick(form, "李", 0));
                Assert.Equal("李明", Screen.Field<SelectBox>(form, "EdtTKYS").Text);
                // The lowercase text matches employee 1002's code LYS and gives a single row. The
                // saved rows show that this pick replaces the first one.
                Assert.Equal(1, Pick(form, "lys", 0));
                Range(form, Day, Day.AddDays(2));
                Assert.Empty(Click(form, "button_Add"));
                // A range of Day to Day+2 adds one row per day, three in all, each in state Add.
                Assert.Equal(new[] { "Add", "Add", "Add" }, Screen.Column(grid, "clm_State0"));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Each row gets a start and an end time typed through the cell editor. The
                    // typed 8:00 is later stored as 08:00:00.
                    foreach (string[] time in new[] { new[] { "clm_FromTime", "8:00" }, new[] { "clm_toTime", "17:30" } })
                    {
                        grid.CurrentCell = row.Cells[time[0]];
                        Assert.True(grid.BeginEdit(true));
                        grid.EditingControl.Text = time[1];
                        Assert.True(grid.EndEdit());
                    }
                }
                Assert.Equal(new[] { "保存成功!" }, Click(form, "buttonIWJZCL"));
                string d = Day.ToString("yyyy-MM-dd");
                // On an empty table the new rows get IDs 1, 2 and 3.
                Assert.Equal(new[] { "1|1002|李医生|X1002|" + d + "|08:00:00|17:30:00", "2|1002|李医生|X1002|" + Day.AddDays(1).ToString("yyyy-MM-dd") + "|08:00:00|17:30:00",
                    "3|1002|李医生|X1002|" + Day.AddDays(2).ToString("yyyy-MM-dd") + "|08:00:00|17:30:00" }, Rows());
                // Querying reloads the saved rows, which switches their state to Edit and shows
                // the times with seconds.
                Assert.Empty(Click(form, "buttonItemWJZJS"));
                Assert.Equal(new[] { "Edit", "Edit", "Edit" }, Screen.Column(grid, "clm_State0"));
                Assert.Equal(new[] { "08:00:00", "08:00:00", "08:00:00" }, Screen.Column(grid, "clm_FromTime"));

                string opened = null;
                // The handler records which dialog opened and then closes it. Any message returned
                // must be the missing-printer one, and no message at all also passes.
                Assert.All(Click(form, "btnPrint", dialog => { opened = dialog.GetType().Name; dialog.Close(); }), m => Assert.Equal("No printers are installed.", m));
                Assert.Equal("PrintPreviewDialog", opened);
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                // The export dialog is given a temporary file path and confirmed.
                Assert.Equal(new[] { "导出成功！" }, Click(form, "button_Export", dialog =>
                {
                    dialog.Controls.Find("txtFile", true).Single().Text = file;
                    ((Button)dialog.Controls.Find("btnExport", true).Single()).PerformClick();
                }));
                // Index 2 of the file holds the first day's row, with quoted fields and no ID
                // column.
                Assert.Equal("\"李医生\",\"X1002\",\"" + d + "\",\"08:00:00\",\"17:30:00\"", File.ReadAllLines(file)[2]);
            });
        }

        [Fact]
        public void ExistingRows_AddOneForTheEndDate_UpdateTimes_DeleteARow()
        {
            Ui.Run(() =>
            {
                string d0 = Day.ToString("yyyy-MM-dd"), d1 = Day.AddDays(1).ToString("yyyy-MM-dd"), d3 = Day.AddDays(3).ToString("yyyy-MM-dd");
                // Employee 1002 already has rows for Day and Day+1, and employee 1003 has a row
                // for Day+1.
                Db.Exec("insert into ZS_WJYSPB values(101,1002,'李医生','X1002','" + d0 + "','08:00:00','12:00:00')");
                Db.Exec("insert into ZS_WJYSPB values(102,1002,'李医生','X1002','" + d1 + "','08:00:00','12:00:00')");
                Db.Exec("insert into ZS_WJYSPB values(103,1003,'李明','X1003','" + d1 + "','13:00:00','18:00:00')");
                DoctorDutyScheduleForm form = Open();
                DataGridViewX grid = Screen.Field<DataGridViewX>(form, "dgvDetail");
                Pick(form, "LYS", 0);
                Range(form, Day, Day.AddDays(3));
                Click(form, "buttonItemWJZJS");
                // Only employee 1002's rows, 101 and 102, are listed for the chosen doctor.
                Assert.Equal(new[] { "101", "102" }, Screen.Column(grid, "ID0000"));

                Assert.Empty(Click(form, "button_Add"));
                // With a range of Day to Day+3, Add keeps the existing rows and appends a row only
                // for Day+3. Day+2 does not appear.
                Assert.Equal(new[] { d0, d1, d3 }, Screen.Column(grid, "clm_Date"));
                // Cell values are set directly as DateTimes and only the time part is saved, so
                // Day.AddHours(11) is stored as 11:00:00.
                grid.Rows[0].Cells["clm_toTime"].Value = Day.AddHours(11);
                grid.Rows[2].Cells["clm_FromTime"].Value = Day.AddHours(9);
                grid.Rows[2].Cells["clm_toTime"].Value = Day.AddHours(10);
                Assert.Equal(new[] { "保存成功!" }, Click(form, "buttonIWJZCL"));
                // The new row gets ID 1 although IDs 101 to 103 exist. Ordering by date then ID
                // puts 102 and 103 together on Day+1 and the new row last.
                Assert.Equal(new[] { "101|1002|李医生|X1002|" + d0 + "|08:00:00|11:00:00", "102|1002|李医生|X1002|" + d1 + "|08:00:00|12:00:00",
                    "103|1003|李明|X1003|" + d1 + "|13:00:00|18:00:00", "1|1002|李医生|X1002|" + d3 + "|09:00:00|10:00:00" }, Rows());

                // The current cell marks row 102 for deletion. The confirmation text comes back,
                // and the delete still goes ahead, removing the row from both the grid and the
                // table.
                grid.CurrentCell = grid.Rows[1].Cells["clm_Date"];
                Assert.Equal(new[] { "确定要删除选中数据吗？" }, Click(form, "button_Delete"));
                Assert.Equal(new[] { "101", "1" }, Screen.Column(grid, "ID0000"));
                Assert.DoesNotContain(Rows(), r => r.StartsWith("102|"));
            });
        }

        [Fact]
        public void Refusals_NoDoctor_EndBeforeStart_NothingToSavePrintOrExport()
        {
            Ui.Run(() =>
            {
                DoctorDutyScheduleForm form = Open();
                // While no doctor is chosen and the grid is empty, each button refuses with its
                // own message.
                Assert.Equal(new[] { "未选择医生!" }, Click(form, "button_Add"));
                Assert.Equal(new[] { "没有数据！" }, Click(form, "buttonIWJZCL"));
                Assert.Equal(new[] { "没有排班结果！" }, Click(form, "btnPrint"));
                Assert.Equal(new[] { "没有排班数据！" }, Click(form, "button_Export"));
                Pick(form, "LYS", 0);
                // An end date one day before the start is refused, and no rows are added.
                Range(form, Day, Day.AddDays(-1));
                Assert.Equal(new[] { "结束日期不能小于开始日期!" }, Click(form, "button_Add"));
                Assert.Equal(0, Screen.Field<DataGridViewX>(form, "dgvDetail").Rows.Count);
            });
        }
    }
}
