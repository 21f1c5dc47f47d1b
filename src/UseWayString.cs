/*
 * Parses a dosage text of route, dose, frequency and an optional memo, split on full-width commas,
 * into public string fields, and writes those fields back in word form or formula form. The
 * parsing constructor and ToUseWayString work as a pair. A frequency that neither pattern
 * recognises is kept whole in UseTimesOther and written back unchanged.
 */
using System.Text.RegularExpressions;

namespace Wcf_Client
{
    /// <summary>
    /// 用量用法文字：用药途径，用法，频次[，备注]
    /// 文字表达：口服，一次1片，一日3次；算式表达：口服，1片/次，3次/日
    /// </summary>
    public class UseWayString
    {
        public string MdcWay = "";
        public string UseMemo = "";

        public string UsePerCount = "";
        public string UsePerUnit = "";

        public string UseTimeCount = "";
        public string UseTimesUnit = "";
        public string UseTimesOther = "";

        public UseWayString()
        {
        }

        /// <summary>
        /// Reads a text in either form; the dose takes unit when the text names none.
        /// </summary>
        public UseWayString(string useWay, string unit)
        {
            // At most four parts, so a memo keeps any further "，".
            string[] parts = (useWay ?? "").Split(new char[] { '，' }, 4);

            MdcWay = parts[0];
            string perUse = parts.Length > 1 ? parts[1] : "";
            string times = parts.Length > 2 ? parts[2] : "";
            UseMemo = parts.Length > 3 ? parts[3] : "";

            // 一次2片 or 2片/次
            Match perMatch = Regex.Match(perUse, @"^(?:一次)?([0-9.]*)(.*?)(?:/次)?$");
            // The pattern always succeeds because every piece is optional, and the lazy unit group
            // stops before a trailing "/次". So "2mg/次" gives "2" and "mg", "一次2瓶" gives "2" and
            // "瓶", and "一次2" leaves the unit empty so the given unit is used.
            UsePerCount = perMatch.Groups[1].Value;
            UsePerUnit = string.IsNullOrEmpty(perMatch.Groups[2].Value) ? (unit ?? "") : perMatch.Groups[2].Value;

            // 一日3次 or 3次/日; anything else is a special schedule such as 每天四次（qid）
            Match wordMatch = Regex.Match(times, @"^一(\D+?)(\d+)次$");
            // "一日3次" gives unit 日 and count 3, while "3次/周" gives count 3 and unit 周, so both
            // forms fill the same two fields.
            Match mathMatch = Regex.Match(times, @"^(\d+)次/(\D+)$");
            if (wordMatch.Success)
            {
                UseTimesUnit = wordMatch.Groups[1].Value;
                UseTimeCount = wordMatch.Groups[2].Value;
            }
            else if (mathMatch.Success)
            {
                UseTimeCount = mathMatch.Groups[1].Value;
                UseTimesUnit = mathMatch.Groups[2].Value;
            }
            else
            {
                UseTimesOther = times;
            }
        }

        public string ToUseWayString(bool math)
        {
            string perUse = math ? UsePerCount + UsePerUnit + "/次" : "一次" + UsePerCount + UsePerUnit;

            string times = math ? UseTimeCount + "次/" + UseTimesUnit : "一" + UseTimesUnit + UseTimeCount + "次";
            // A special schedule replaces the count-and-unit frequency in either form, which is
            // how "每天四次（qid）" survives a round trip unchanged.
            if (!string.IsNullOrEmpty(UseTimesOther))
            {
                times = UseTimesOther;
            }

            string result = MdcWay + "，" + perUse + "，" + times;
            if (!string.IsNullOrEmpty(UseMemo))
            {
                result += "，" + UseMemo;
            }

            return result;
        }
    }
}
