/*
 * Checks the format of text typed into forms with anchored regular expressions. Null is treated as
 * an empty string, which every pattern rejects.
 */
using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// 输入数据验证
    /// </summary>
    public static class DataValidate
    {
        /// <summary>大于 0 的整数</summary>
        public static bool IsInteger(string txt)
        {
            // "12" passes; "0", "007" and "" fail because the first digit must be 1–9.
            return Regex.IsMatch(txt ?? "", @"^[1-9][0-9]*$");
        }

        /// <summary>大于或等于 0 的整数</summary>
        public static bool IsInteger2(string txt)
        {
            // "0" and "007" pass; "" fails since at least one digit is needed.
            return Regex.IsMatch(txt ?? "", @"^[0-9]+$");
        }

        /// <summary>18 位身份证号：地区码、出生日期、顺序码和校验位（数字或 X）</summary>
        public static bool IsIdentityCard(string txt)
        {
            // Shape: six digits starting 1–9, a year 18xx–20xx, month 01–12, day 01–31, three
            // digits, then a digit or X or x.
            return Regex.IsMatch(txt ?? "", @"^[1-9]\d{5}(18|19|20)\d{2}(0[1-9]|1[0-2])(0[1-9]|[12]\d|3[01])\d{3}[\dXx]$");
        }

        /// <summary>11 位手机号码</summary>
        public static bool IsPhoneNumber(string txt)
        {
            // Starts with 1, then a digit 3–9, then nine more digits.
            return Regex.IsMatch(txt ?? "", @"^1[3-9]\d{9}$");
        }
    }
}
