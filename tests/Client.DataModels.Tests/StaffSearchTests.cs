/*
 * Checks how the staff search entity turns its filled criteria into a display text, and how it
 * resets them. The expected strings fix the format: each criterion is written as its label, a
 * space, a colon and the value, with single spaces between criteria. Dates appear as yyyy-MM-dd,
 * and coded fields show their name property.
 */
using System;
using Xunit;

namespace Brisalin.IBOSS.PRD.Client.DataModels.Tests
{
    /// <summary>
    /// 员工搜索类 查询条件文本与清空
    /// </summary>
    public class StaffSearchTests
    {
        private static HR_CMN_StaffEntity FilledStaff()
        {
            return new HR_CMN_StaffEntity
            {
                IDCardNo = "110101199001011234",
                IsCheckBirthday = true,
                StartBirthday = new DateTime(1990, 1, 1),
                EndBirthday = new DateTime(1995, 12, 31),
                Gender = "1",
                GenderName = "男",
                MaritalStatus = 2,
                MaritalStatusName = "已婚",
                HomeTown = "江苏南京",
                PolicitalStatus = "党员",
                National = 1,
                NationalName = "汉族",
                Educational = 3,
                EducationalName = "本科",
                Graduated = "南京大学",
                SpecialField = "计算机",
                Telephone = "025-12345678"
            };
        }

        [Fact]
        public void GetSqlDispText_ListsFilledCriteriaInOrder()
        {
            // Every criterion set in FilledStaff appears, in a fixed order from ID card to phone.
            Assert.Equal(
                "身份证号码 :110101199001011234 起始生日 :1990-01-01 结束生日 :1995-12-31 性别 :男 婚姻状况 :已婚"
                + " 籍贯 :江苏南京 政治面貌 :党员 民族 :汉族 学历 :本科 毕业学校 :南京大学 专业 :计算机 联系电话 :025-12345678",
                FilledStaff().GetSqlDispText());
        }

        [Fact]
        public void GetSqlDispText_SkipsEmptyCriteriaAndUncheckedBirthday()
        {
            // The empty ID card is skipped, and the dates count only when IsCheckBirthday is true.
            // Gender without GenderName shows nothing, so the text comes out empty.
            HR_CMN_StaffEntity staff = new HR_CMN_StaffEntity
            {
                IDCardNo = "",
                StartBirthday = new DateTime(1990, 1, 1),
                EndBirthday = new DateTime(1995, 12, 31),
                Gender = "1"
            };

            Assert.Equal("", staff.GetSqlDispText());
        }

        [Fact]
        public void ClearEntityValue_EmptiesEveryCriterion()
        {
            HR_CMN_StaffEntity staff = FilledStaff();

            // Afterwards the text fields read as empty strings, and the nullable codes and dates
            // read as null.
            staff.ClearEntityValue();

            Assert.Equal("", staff.GetSqlDispText());
            Assert.False(staff.IsCheckBirthday);
            Assert.Null(staff.StartBirthday);
            Assert.Null(staff.EndBirthday);
            Assert.Equal("", staff.Gender);
            Assert.Null(staff.MaritalStatus);
            Assert.Null(staff.National);
            Assert.Null(staff.Educational);
        }
    }
}
