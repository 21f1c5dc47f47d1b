/*
 * Lets a user compose a dosage instruction (route, amount and unit per dose, a frequency or a
 * preset alternative, and a note) and previews it as text in lblUseWay. Every control event
 * rebuilds that preview through ToUIUseWayString, which copies the current control values into a
 * UseWayString and asks it to format them. The form keeps no state of its own beyond its controls
 * and UseWayResult. The second constructor parses an existing instruction back into the controls.
 * UseWayDictionary holds static name-to-code tables, built on first use, that fill the drop-down
 * lists and turn route, unit and frequency names into codes, with fixed fallbacks for unknown
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Wcf_Client
{
    public partial class UseWayFrm : Form
    {
        /// <summary>
        /// Set only by btnOK_Click, so it stays empty if the dialog is closed any other way; a
        /// caller should read it only after an OK result.
        /// </summary>
        public string UseWayResult = "";

        /// <summary>
        /// No unit gets selected on this path, so the preview stays empty until the user picks one.
        /// </summary>
        public UseWayFrm()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// An empty useWay fills default values with the given unit. Otherwise useWay is parsed and
        /// its parts are spread over the controls.
        /// </summary>
        public UseWayFrm(string useWay, string unit)
        {
            InitializeComponent();
            Init();
            ShowData(useWay, unit);
        }

        /// <summary>
        /// Needs InitializeComponent to have run first. Setting cboUseType.Text and
        /// cboUseTimes.Text here can raise SelectedIndexChanged, but the preview stays empty
        /// because no unit is chosen yet.
        /// </summary>
        private void Init()
        {
            cboUseType.Items.Clear();
            // The designer's three route items are replaced by every route name from
            // Dictionary_UseWay. "口服" is one of those names, so the default below matches an item.
            cboUseType.Items.AddRange(UseWayDictionary.Dictionary_UseWay().Keys.ToArray<string>());
            cboUseType.Text = "口服";

            // There is no Clear here. The package names from Dictionary_MinUnit are appended after
            // the designer's mass, volume and unit abbreviations, so one list offers both kinds,
            // for example "mg" and "片".
            cboUseUnit.Items.AddRange(UseWayDictionary.Dictionary_MinUnit().Keys.ToArray<string>());

            cboUseTimesOtherMemo.Items.Clear();
            // The preset list shows the Dictionary_UseTimes keys themselves, so a chosen preset
            // text matches a key exactly in GetUseTimesCode.
            cboUseTimesOtherMemo.Items.AddRange(UseWayDictionary.Dictionary_UseTimes().Keys.ToArray<string>());


            cboUseTimes.Text = "日";
        }

        private void ShowData(string useWay,string unit)
        {
            // The empty case uses 1 per dose and 3 times per "日". These are the same frequency
            // values that unchecking "其他" restores.
            if (string.IsNullOrEmpty(useWay))
            {
                nudUseCount.Text = "1";
                cboUseUnit.Text = unit;

                nupUseTimeCount.Text = "3";
                cboUseTimes.Text = "日";

                lblUseWay.Text = ToUIUseWayString() ;
            }
            else
            {
                // UseWayString does the parsing, and its fields map one to one onto the controls
                // below.
                UseWayString useWayString = new UseWayString(useWay, unit);

                cboUseType.Text = useWayString.MdcWay;
                txtUseMemo.Text = useWayString.UseMemo;

                nudUseCount.Text = useWayString.UsePerCount;
                cboUseUnit.Text = useWayString.UsePerUnit;

                nupUseTimeCount.Text = useWayString.UseTimeCount;
                cboUseTimes.Text = useWayString.UseTimesUnit;

                // The text is set before the box is checked. Checking raises
                // chkUseTimesOther_CheckedChanged, which disables the count and period controls,
                // enables the preset list and rebuilds the preview, and that preview already sees
                // this text.
                if (!string.IsNullOrEmpty(useWayString.UseTimesOther))
                {
                    txtUseTimesOther.Text = useWayString.UseTimesOther;
                    
                    chkUseTimesOther.Checked = true;

                    cboUseTimesOtherMemo.Text= txtUseTimesOther.Text ;
                }


                // Rebuilt once more after every control is set, because the event-driven refreshes
                // above ran while the controls were only partly filled.
                lblUseWay.Text = ToUIUseWayString() ;
            }
        }
        
        /// <summary>
        /// Returns "" while no unit is chosen, which is why early events during Init show nothing.
        /// Only rdoUseWayMath is read, because the two radio buttons exclude each other: checked
        /// means formula style, otherwise text style.
        /// </summary>
        private string ToUIUseWayString()
        {
            if (string.IsNullOrEmpty(cboUseUnit.Text))
                return "";

            UseWayString useWay = new UseWayString();
            useWay.MdcWay = cboUseType.Text;
            useWay.UseMemo = txtUseMemo.Text;

            useWay.UsePerCount = nudUseCount.Text;
            useWay.UsePerUnit = cboUseUnit.Text;

            useWay.UseTimeCount = nupUseTimeCount.Text;
            useWay.UseTimesUnit = cboUseTimes.Text;

            // The free-text frequency is passed only while the box is checked, so leftover text in
            // the disabled box is ignored.
            if(chkUseTimesOther.Checked)
            {
                useWay.UseTimesOther = txtUseTimesOther.Text;
            }



            return useWay.ToUseWayString(rdoUseWayMath.Checked);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            
            // The preview is rebuilt rather than read as is, so the result reflects the controls
            // at the moment of the click.
            lblUseWay.Text = ToUIUseWayString();

            UseWayResult = lblUseWay.Text;

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK ;
        }

        private void chkUseTimesOther_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking drops the preset and restores 3 times per "日", so the count and period
            // controls become usable with a sensible value.
            if(!chkUseTimesOther.Checked)
            {
                txtUseTimesOther.Text = "";
                // Clearing the selection can raise cboUseTimesOtherMemo_SelectedIndexChanged,
                // which copies the now empty text into the box again.
                cboUseTimesOtherMemo.SelectedIndex = -1;
                
                cboUseTimes.Text = "日";
                // Setting Value does not raise Validated, so the preview is rebuilt explicitly at
                // the end instead.
                nupUseTimeCount.Value = 3;
            }

            // The free-text box stays disabled in both states; its text comes only from the preset
            // list.
            txtUseTimesOther.Enabled = false;
            cboUseTimesOtherMemo.Enabled = chkUseTimesOther.Checked;

            // Count and period are editable only while no preset is in force, so the two ways of
            // giving a frequency are never edited together.
            nupUseTimeCount.Enabled= !chkUseTimesOther.Checked;
            cboUseTimes.Enabled= !chkUseTimesOther.Checked;

            lblUseWay.Text = ToUIUseWayString();
        }

        private void cboUseTimesOtherMemo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preset text is mirrored into the disabled box because ToUIUseWayString reads the
            // box, not the list.
            txtUseTimesOther.Text = cboUseTimesOtherMemo.Text;

            lblUseWay.Text = ToUIUseWayString();

        }

        private void cboUseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }

        private void cboUseUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }

        private void cboUseTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }

        /// <summary>
        /// Toggling one radio button raises CheckedChanged on both, so the preview is rebuilt twice
        /// with the same result.
        /// </summary>
        private void rdoUseWayMath_CheckedChanged(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }

        private void rdoUseWayString_CheckedChanged(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }

        /// <summary>
        /// Validated fires when focus leaves the spinner, not on each arrow click, so the preview
        /// lags behind the spinner until then.
        /// </summary>
        private void nudUseCount_Validated(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }

        /// <summary>
        /// Same refresh for the frequency count.
        /// </summary>
        private void nupUseTimeCount_Validated(object sender, EventArgs e)
        {
            lblUseWay.Text = ToUIUseWayString();
        }
    }

    /// <summary>
    /// Each table is built on first request and cached in a static field. The getters return that
    /// cached instance, so a change made by one caller is seen by every later caller. Keys are
    /// unique because Add throws on a repeat, but values may repeat.
    /// </summary>
    public class UseWayDictionary
    {
         private static Dictionary<string, string> dictionary_UseWay = null;
         private static Dictionary<string, string> dictionary_UseTimes = null;
         private static Dictionary<string, string> dictionary_PerUnit = null;
         private static Dictionary<string, string> dictionary_MinUnit = null;
         private static Dictionary<string, string> dictionary_MinUnitUnPick = null;

        /// <summary>
        /// 注射等途径对应编码
        /// </summary>
        /// <returns>注射等途径=>编码</returns>
        public static Dictionary<string, string> Dictionary_UseWay()
        {
            if (UseWayDictionary.dictionary_UseWay != null)
                return UseWayDictionary.dictionary_UseWay;

            Dictionary<string, string> dictionary_UseWay = new Dictionary<string, string>();

            //ZT/T 10002-2012《医疗保障信息系统总体框架与标准规范》的要求
            dictionary_UseWay.Add("口服", "100");
            dictionary_UseWay.Add("直肠用药", "200");
            dictionary_UseWay.Add("舌下用药", "300");
            dictionary_UseWay.Add("注射用药", "400");
            dictionary_UseWay.Add("皮下注射", "401");
            dictionary_UseWay.Add("皮内注射", "402");
            dictionary_UseWay.Add("肌肉注射", "403");
            dictionary_UseWay.Add("静脉滴注", "404");
            // "静脉滴注" and "静脉注射" share 404, so a code alone cannot tell them apart.
            dictionary_UseWay.Add("静脉注射", "404");
            dictionary_UseWay.Add("吸人用药", "500");
            dictionary_UseWay.Add("局部用药", "600");
            dictionary_UseWay.Add("椎管内用药", "601");
            dictionary_UseWay.Add("关节腔内用药", "602");
            dictionary_UseWay.Add("胸膜腔用药", "603");
            dictionary_UseWay.Add("腹腔用药", "604");
            dictionary_UseWay.Add("阴道用药", "605");
            dictionary_UseWay.Add("气管内用药", "606");
            dictionary_UseWay.Add("滴眼", "607");
            dictionary_UseWay.Add("滴鼻", "608");
            dictionary_UseWay.Add("滴喉", "609");
            dictionary_UseWay.Add("含化", "610");
            dictionary_UseWay.Add("敷伤口", "611");
            dictionary_UseWay.Add("擦皮肤", "612");
            dictionary_UseWay.Add("其他局部用药途径", "699");
            dictionary_UseWay.Add("其他用药途径", "900");

            UseWayDictionary.dictionary_UseWay = dictionary_UseWay;

            return UseWayDictionary.dictionary_UseWay;
        }

        /// <summary>
        /// Codes are grouped by their tens digit: 1x for times per day, 2x per week, 3x hourly
        /// intervals, 4x other intervals, 5x maintenance, and 6x immediate or as needed. Keys carry
        /// the abbreviation in full-width brackets, so "每天两次" alone does not match "每天两次（bid）".
        /// </summary>
        public static Dictionary<string,string> Dictionary_UseTimes()
        {
            if (UseWayDictionary.dictionary_UseTimes != null)
                return UseWayDictionary.dictionary_UseTimes;

            Dictionary<string, string> dictionary_UseTimes = new Dictionary<string, string>();

            dictionary_UseTimes.Add("每天一次（qd）", "11");
            dictionary_UseTimes.Add("每天两次（bid）", "12");
            dictionary_UseTimes.Add("每天三次（tid）", "13");
            dictionary_UseTimes.Add("每天四次（qid）", "14");
            dictionary_UseTimes.Add("每天五次", "15");
            dictionary_UseTimes.Add("每天十次", "16");
            dictionary_UseTimes.Add("每周一次（qw）", "21");
            dictionary_UseTimes.Add("每周两次（biw）", "22");
            dictionary_UseTimes.Add("每周三次（tiw）", "23");
            dictionary_UseTimes.Add("每小时一次（qh）", "31");
            dictionary_UseTimes.Add("每2小时一次（q2h）", "32");
            dictionary_UseTimes.Add("每4小时一次（q4h）", "33");
            dictionary_UseTimes.Add("每5小时一次（q5h）", "34");
            dictionary_UseTimes.Add("每6小时一次（q6h）", "35");
            dictionary_UseTimes.Add("每8小时一次（q8h）", "36");
            dictionary_UseTimes.Add("每12小时一次（q12h）", "37");
            dictionary_UseTimes.Add("每晚一次（qn）", "41");
            dictionary_UseTimes.Add("隔天一次（qod）", "42");
            dictionary_UseTimes.Add("五天一次（q5d）", "43");
            dictionary_UseTimes.Add("十天一次（q10d）", "44");
            dictionary_UseTimes.Add("12小时维持", "51");
            dictionary_UseTimes.Add("24小时维持", "52");
            dictionary_UseTimes.Add("立即（st）", "61");
            dictionary_UseTimes.Add("必要时使用（prn）", "62");

            UseWayDictionary.dictionary_UseTimes = dictionary_UseTimes;

            return UseWayDictionary.dictionary_UseTimes;

        }


        /// <summary>
        /// The Chinese name and the symbol of a unit map to the same code, and "ug" and "ul" are
        /// ASCII spellings of μg and μl. Codes 12 to 15 have Chinese names only.
        /// </summary>
        public static Dictionary<string, string> Dictionary_PerUnit()
        {
            if (UseWayDictionary.dictionary_PerUnit != null)
                return UseWayDictionary.dictionary_PerUnit;

            Dictionary<string, string> dictionary_PerUnit = new Dictionary<string, string>();

            //重量的单位即size_unit(1:克、2:毫克、3:微克、4:纳克、5:升、6:毫升、7:微升、8:单位、9:千单位、10:百万单位、11:国际单位、12:万单位、13:千国际单位、14:万国际单位、15:百万国际单位)
            dictionary_PerUnit.Add("克", "1");
            dictionary_PerUnit.Add("g", "1");
            
            dictionary_PerUnit.Add("毫克", "2");
            dictionary_PerUnit.Add("mg", "2");

            dictionary_PerUnit.Add("微克", "3");
            dictionary_PerUnit.Add("μg", "3");
            dictionary_PerUnit.Add("ug", "3");

            dictionary_PerUnit.Add("纳克", "4");
            dictionary_PerUnit.Add("ng", "4");

            dictionary_PerUnit.Add("升", "5");
            dictionary_PerUnit.Add("L", "5");
            dictionary_PerUnit.Add("毫升", "6");
            dictionary_PerUnit.Add("ml", "6");
            
            dictionary_PerUnit.Add("微升", "7");
            dictionary_PerUnit.Add("μl", "7");
            dictionary_PerUnit.Add("ul", "7");

            dictionary_PerUnit.Add("单位", "8");
            dictionary_PerUnit.Add("U", "8");

            dictionary_PerUnit.Add("千单位", "9");
            dictionary_PerUnit.Add("KU", "9");

            dictionary_PerUnit.Add("百万单位", "10");
            dictionary_PerUnit.Add("MU", "10");

            dictionary_PerUnit.Add("国际单位", "11");
            dictionary_PerUnit.Add("IU", "11");

            dictionary_PerUnit.Add("万单位", "12");
            dictionary_PerUnit.Add("千国际单位", "13");
            dictionary_PerUnit.Add("万国际单位", "14");
            dictionary_PerUnit.Add("百万国际单位", "15");

            UseWayDictionary.dictionary_PerUnit = dictionary_PerUnit;

            return UseWayDictionary.dictionary_PerUnit;
        }

        /// <summary>
        /// These package-unit names are also added to cboUseUnit by UseWayFrm.Init, and their codes
        /// run from 101 to 118.
        /// </summary>
        public static Dictionary<string,string> Dictionary_MinUnit()
        {
            if (UseWayDictionary.dictionary_MinUnit != null)
                return UseWayDictionary.dictionary_MinUnit;


            Dictionary<string, string> dictionary_MinUnit = new Dictionary<string, string>();


            dictionary_MinUnit.Add("瓶", "101");
            dictionary_MinUnit.Add("片", "102");
            dictionary_MinUnit.Add("支", "103");
            dictionary_MinUnit.Add("粒", "104");
            dictionary_MinUnit.Add("袋", "105");
            dictionary_MinUnit.Add("枚", "106");
            dictionary_MinUnit.Add("包", "107");
            dictionary_MinUnit.Add("管", "108");
            dictionary_MinUnit.Add("丸", "109");
            dictionary_MinUnit.Add("贴", "110");
            dictionary_MinUnit.Add("揿", "111");
            dictionary_MinUnit.Add("喷", "112");
            dictionary_MinUnit.Add("安瓿", "113");
            dictionary_MinUnit.Add("张", "114");
            dictionary_MinUnit.Add("盒", "115");
            dictionary_MinUnit.Add("块", "116");
            dictionary_MinUnit.Add("锭", "117");
            dictionary_MinUnit.Add("卷", "118");

            UseWayDictionary.dictionary_MinUnit = dictionary_MinUnit;

            return UseWayDictionary.dictionary_MinUnit;
        }

        /// <summary>
        /// Codes here run from 201 and several names, such as "瓶" and "盒", also appear in
        /// Dictionary_MinUnit with 1xx codes.
        /// </summary>
        public static Dictionary<string, string> Dictionary_MinUnitUnPick()
        {
            if (UseWayDictionary.dictionary_MinUnitUnPick != null)
                return UseWayDictionary.dictionary_MinUnitUnPick;


            Dictionary<string, string> dictionary_MinUnitUnPick = new Dictionary<string, string>();


            dictionary_MinUnitUnPick.Add("箱", "201");
            dictionary_MinUnitUnPick.Add("瓶", "202");
            dictionary_MinUnitUnPick.Add("盒", "203");
            dictionary_MinUnitUnPick.Add("罐", "204");
            dictionary_MinUnitUnPick.Add("包", "205");
            dictionary_MinUnitUnPick.Add("袋", "206");
            dictionary_MinUnitUnPick.Add("板", "207");
            dictionary_MinUnitUnPick.Add("件", "208");
            dictionary_MinUnitUnPick.Add("支", "209");
            dictionary_MinUnitUnPick.Add("扎", "210");
            dictionary_MinUnitUnPick.Add("联", "211");
            dictionary_MinUnitUnPick.Add("筒", "212");
            dictionary_MinUnitUnPick.Add("桶", "213");
            dictionary_MinUnitUnPick.Add("管", "214");
            

            UseWayDictionary.dictionary_MinUnitUnPick = dictionary_MinUnitUnPick;

            return UseWayDictionary.dictionary_MinUnitUnPick;
        }

        /// <summary>
        /// Dictionary_PerUnit is called only to fill the cache, because the lookups below read the
        /// field directly. Empty input gives "", a known name gives its code ("mg" gives "2"), and
        /// anything else, for example the package unit "片", gives "8", the code of "单位".
        /// </summary>
        public static string GetPerUnitCode(string perUnit)
        {
            if(dictionary_PerUnit==null)
            {
                Dictionary_PerUnit();
            }

            if(string.IsNullOrEmpty(perUnit))
            {
                return "";
            }

            if(dictionary_PerUnit.Keys.Contains(perUnit))
            {
                return dictionary_PerUnit[perUnit];
            }

            return "8";
        }


        /// <summary>
        /// minUnit is tried first, then unit, then "107", the code of "包". Unlike the other
        /// lookups, empty input still gets "107". For example, minUnit "mg" with unit "支" gives
        /// "103".
        /// </summary>
        public static string GetMinUnitCode(string minUnit , string unit)
        {
            if(dictionary_MinUnit==null)
            {
                Dictionary_MinUnit();
            }
            if (!string.IsNullOrEmpty(minUnit) )
            {
                if(dictionary_MinUnit.Keys.Contains(minUnit))
                {
                    return dictionary_MinUnit[minUnit];
                }
            }

            if (!string.IsNullOrEmpty(unit))
            {
                if (dictionary_MinUnit.Keys.Contains(unit))
                {
                    return dictionary_MinUnit[unit];
                }
            }

            

            return "107";

        }

        /// <summary>
        /// 获取用药途径编码
        /// </summary>
        /// <param name="useWay"></param>
        /// <returns></returns>
        public static string GetUseWayCode(string useWay)
        {
            if(dictionary_UseWay==null)
            {
                Dictionary_UseWay();
            }
            
            // Empty input gives "". An unknown name falls back to "100", the code of "口服", and
            // "肌肉注射" gives "403".
            if(string.IsNullOrEmpty(useWay))
            {
                return "";
            }

            if(dictionary_UseWay.Keys.Contains(useWay))
            {
                return dictionary_UseWay[useWay];
            }

            return "100";


        }


        /// <summary>
        /// An exact key match on useTimes wins, so a preset text such as "立即（st）" gives "61".
        /// Otherwise the digits in useTimes are combined with timesUnit below.
        /// </summary>
        public static string GetUseTimesCode(string useTimes,string timesUnit)
        {
            if(dictionary_UseTimes==null)
            {
                Dictionary_UseTimes();
            }

            if(string.IsNullOrEmpty(useTimes)&&string.IsNullOrEmpty(timesUnit))
            {
                return "";
            }

            if(!string.IsNullOrEmpty (useTimes))
            {
                if (dictionary_UseTimes.Keys.Contains(useTimes))
                {
                    return dictionary_UseTimes[useTimes];
                }
                
            }

            // Only the digits are kept, so "3次" becomes "3". A null useTimes becomes "", which
            // sends the inner switches to their defaults.
            string useTimeCount = Regex.Replace(useTimes ?? "", @"[^0-9]+", "").Trim();

            switch (timesUnit)
            {
                // The count is not consulted for hours, so "8" with "小时" gives "31".
                case "小时":
                    return "31";
                
                case "日":
                case "天":
                    // Counts 1 to 5 give 11 to 15. Any other count, including "" or "12", gives
                    // "16". Every inner case returns, so control never falls into the "周" case.
                    switch (useTimeCount)
                    {
                        case "1":
                            return "11";
                        case "2":
                            return "12";
                        case "3":
                            return "13";
                        case "4":
                            return "14";
                        case "5":
                            return "15";
                        default:
                            return "16";

                    }


                case "周":
                    // "1" gives "21", "2" gives "22", and any other count gives "23".
                    switch (useTimeCount)
                    {
                        case "1":
                            return "21";
                        case "2":
                            return "22";
                        default:
                            return "23";

                    }


            }

            // Reached when timesUnit is none of 小时, 日, 天 or 周, including null or empty when
            // useTimes had no key match.
            return "62";
        }


    }

}
