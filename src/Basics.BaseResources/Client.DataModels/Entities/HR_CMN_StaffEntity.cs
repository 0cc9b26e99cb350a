/*
 * Carries staff search criteria, turns the filled-in ones into one readable line, and resets them
 * all. GetSqlDispText appends a labelled fragment for each non-empty field in a fixed order and
 * then trims the result. ClearEntityValue empties the strings, nulls the nullable values and
 * clears the birthday flag, so a cleared instance produces an empty display text. The display text
 * reads the name fields rather than the coded Gender, MaritalStatus, National and Educational
 * values, so a criterion only shows when its name field is filled in.
 */
using System;

namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 员工搜索类
    /// 只针对人事管理模块
    /// </summary>
    public class HR_CMN_StaffEntity
    {
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IDCardNo { get; set; }

        /// <summary>
        /// 是否查询 生日
        /// </summary>
        public bool IsCheckBirthday
        {
            get;
            set;
        }

        /// <summary>
        /// 开始 生日
        /// </summary>
        public DateTime? StartBirthday { get; set; }

        /// <summary>
        /// 结束 生日
        /// </summary>
        public DateTime? EndBirthday { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// GetSqlDispText shows this name, not Gender, so a criterion that has only Gender filled
        /// in does not appear in the display text.
        /// </summary>
        public string GenderName { get; set; }        

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public int? MaritalStatus { get; set; }
        public string MaritalStatusName { get; set; }

        /// <summary>
        /// 籍贯
        /// </summary>
        public string HomeTown { get; set; } 
       
        /// <summary>
        /// 政治面貌
        /// </summary>
        public string PolicitalStatus { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public int? National { get; set; }

        public string NationalName { get; set; }

        /// <summary>
        /// 学历
        /// </summary>
        public int? Educational { get; set; }

        public string EducationalName { get; set; }

        /// <summary>
        /// 毕业学校
        /// </summary>
        public string Graduated { get; set; }

        /// <summary>
        /// 专业
        /// </summary>
        public string SpecialField { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone { get; set; }


        /// <summary>
        /// Concatenates a labelled fragment for each non-empty field in the order below. For
        /// example, with only GenderName "A" and Telephone "1" set, it builds " 性别 :A 联系电话 :1" and
        /// returns "性别 :A 联系电话 :1" after trimming. With nothing set, it returns an empty string.
        /// </summary>
        public string GetSqlDispText()
        {
            String sqlDispText = "";
            if (!string.IsNullOrEmpty(this.IDCardNo))
            {
                sqlDispText += " 身份证号码 :" + this.IDCardNo;
            }
            // When the flag is true, both StartBirthday and EndBirthday must hold values, because
            // reading Value on an empty nullable throws InvalidOperationException; each date is
            // printed as yyyy-MM-dd.
            if (this.IsCheckBirthday)
            {
                sqlDispText += " 起始生日 :" + this.StartBirthday.Value.ToString("yyyy-MM-dd");
                sqlDispText += " 结束生日 :" + this.EndBirthday.Value.ToString("yyyy-MM-dd");
            }

            if (!string.IsNullOrEmpty(this.GenderName))
            {
                sqlDispText += " 性别 :" + this.GenderName;
            }
            if (!string.IsNullOrEmpty(this.MaritalStatusName))
            {
                sqlDispText += " 婚姻状况 :" + this.MaritalStatusName;
            }
            if (!string.IsNullOrEmpty(this.HomeTown))
            {
                sqlDispText += " 籍贯 :" + this.HomeTown;
            }
            if (!string.IsNullOrEmpty(this.PolicitalStatus))
            {
                sqlDispText += " 政治面貌 :" + this.PolicitalStatus;
            }

            if (!string.IsNullOrEmpty(this.NationalName))
            {
                sqlDispText += " 民族 :" + this.NationalName;
            }

            if (!string.IsNullOrEmpty(this.EducationalName))
            {
                sqlDispText += " 学历 :" + this.EducationalName;
            }

            if (!string.IsNullOrEmpty(this.Graduated))
            {
                sqlDispText += " 毕业学校 :" + this.Graduated;
            }

            if (!string.IsNullOrEmpty(this.SpecialField))
            {
                sqlDispText += " 专业 :" + this.SpecialField;
            }

            if (!string.IsNullOrEmpty(this.Telephone))
            {
                sqlDispText += " 联系电话 :" + this.Telephone;
            }
            return sqlDispText.Trim();
        }


        /// <summary>
        /// Strings become empty rather than null, which GetSqlDispText treats the same way, and
        /// IsCheckBirthday turns false, so a cleared instance yields an empty display text.
        /// </summary>
        public void ClearEntityValue()
        {
            this.IDCardNo = string.Empty;
            this.IsCheckBirthday = false;
            this.StartBirthday = null;
            this.EndBirthday = null;
            this.Gender = string.Empty;
            this.GenderName = string.Empty;
            this.MaritalStatus = null;
            this.MaritalStatusName = string.Empty;
            this.HomeTown = string.Empty;
            this.PolicitalStatus = string.Empty;
            this.National = null;
            this.NationalName = string.Empty;
            this.Educational = null;
            this.EducationalName = string.Empty;
            this.Graduated = string.Empty;
            this.SpecialField = string.Empty;
            this.Telephone = string.Empty;
        }
    }

}
