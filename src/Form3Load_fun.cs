/*
 * Sets up and drives the mod-building form. On load it captions the controls, fills the lists and
 * drop-downs from shared arrays, shows one of several overlapping panels, and loads or creates the
 * stored mods folder path. Suggestion helpers fill fields with sample values, and button6 runs
 * them all at once. Stats move between the available list (listBox2) and the added list
 * (listBox1), and the matching shuxingaaa entry's amount records the chosen value.
 * shengchengshuidianqi reads the power, oxygen and water panels and, through jianzaoxiaohao and
 * weihuxiaohao2, turns them into PlaceObj building template text with every amount scaled by 1000.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace 多窗口1
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Runs once when the form loads. The td slots must be filled before listBox4.SelectedIndex
        /// is set, because that assignment raises listBox4_SelectedIndexChanged, which toggles
        /// Visible on those slots.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            // This caption tells the user that the mods path box may be left empty.
            label72.Text = "这里是MOD地址(如C:\\Users\\Administrator\\AppData\\Roaming\\Surviving Mars\\Mods),可以为空";
            dingyizuowutup();
            // The help box is shown read-only on a green background, and zanzhushang fills its
            // text.
            textBox125.BackColor = Color.LightGreen;
            textBox125.ReadOnly = true;
            td[0] = groupBox4;
            td[1] = groupBox17;
            td[2] = groupBox24;
            td[3] = groupBox8;
            td[4] = groupBox11;
            td[5] = groupBox12;
            td[6] = groupBox13;
            td[7] = groupBox14;
            td[8] = groupBox15;
            td[9] = groupBox16;
            td[10] = groupBox10;
            td[11] = groupBox9;
            listBox1.Items.Clear();
            // Every panel gets the same location, so they overlap and only the one made visible by
            // listBox4's selection is seen. listBox4 gets one entry per panel in the same order,
            // so a list index is also a td index.
            for (int a = 0; a < de; a++)
            {
                td[a].Text = tdstr[a];
                listBox4.Items.Add(tdstr[a]);
                td[a].Location = new Point(150, 50);
            }
            label1.Text = "MOD 名称：";
            label2.Text = "作者：";
            label3.Text = "说明：";
            button6.Text = "全部自动建议";
            button5.Text = "生成MOD";
            // This shows panel 0 through the SelectedIndexChanged handler.
            listBox4.SelectedIndex = 0;
            button1.Text = "建议的说明";
            dingyishuxing();
            label4.Text = "已加入属性";
            label5.Text = "可加入属性";
            button2.Text = "建议的属性";
            // listBox2 must hold at least one entry before its SelectedIndex is set to 0 below, or
            // WinForms throws ArgumentOutOfRangeException.
            suoyoushuxing();
            zanzhushang();
            listBox2.SelectedIndex = 0;
            dianyanshui();
            nongchangzuowu();
            #region 路径
            // The path is kept in a file named by this relative path, so it is looked up in the
            // process's current working directory. If the file is absent, it is created holding a
            // default mods folder and the text box shows that default. Otherwise the whole file is
            // read and trimmed, which drops the newline that WriteLine adds.
            string lujingwenjian = "MOD路径";
            if (!File.Exists(lujingwenjian))
            {
                FileStream chuangjian = new FileStream(lujingwenjian, FileMode.Create, FileAccess.Write);
                chuangjian.Close();
                FileStream wenjianliu = File.Open(lujingwenjian, FileMode.Truncate, FileAccess.ReadWrite, FileShare.Read);
                StreamWriter xieruqi = new StreamWriter(wenjianliu);
                xieruqi.WriteLine("C:\\Users\\Administrator\\AppData\\Roaming\\Surviving Mars\\Mods");
                xieruqi.Close();
                wenjianliu.Close();
                textBox127.Text = "C:\\Users\\Administrator\\AppData\\Roaming\\Surviving Mars\\Mods";
            }
            else
            {
                textBox127.Text = File.ReadAllText(lujingwenjian).Trim();
            }

            #endregion

            dingyishiti();
            ziyuan();
            // A modal message is shown on every load, and Load does not return until it is
            // dismissed.
            MessageBox.Show("超感谢汉化组!\r\n\r\n本人英语渣，没有汉化，就只能边百度,边试游戏自带MOD编辑器；，...\r\n\r\n这个只是针对修改我个人想改的部分!\r\n\r\n比游戏自带的MOD编辑器胜在简单，迅速！");
        }
        /// <summary>
        /// Prepares the sponsor panel by hiding button3, putting usage help into the read-only box,
        /// and filling comboBox1 from zhimingtezhiaaa. dingyizhimingtezhi runs first, so the array
        /// is ready when the loop reads it.
        /// </summary>
        void zanzhushang()
        {
            button3.Visible = false;
            textBox125.Text = "怕麻烦 就直接点 全部自动建议，要自己填就，MOD 说明 直接填写 三个文本框！\r\n\r\n\r\nMOD 加成属性，鼠标双击可加入属性，然后在对话框中填入合适数字，有建议数据可参考;双击已加入属性可以取消\r\n\r\n\r\nMOD 赞助商在 文本框填入数字,再下拉菜单中选择想要的天赋\r\n\r\n" + "设置好了以后 点生成MOD，会打开生成的MOD文件夹";
            button4.Text = "建议的赞助商";
            label6.Text = "赞助商";
            label7.Text = "初始金钱(M)";
            label8.Text = "火箭初始载重";
            label9.Text = "火箭初始数量";
            label10.Text = "火箭初始价格";
            label73.Text = "人民必带属性";
            dingyizhimingtezhi();
            for (int a = 0; a < zhimingtezhiaaa.Length; a++)
            {
                comboBox1.Items.Add(zhimingtezhiaaa[a].zhongwen);
            }
            // Selecting index 0 needs at least one entry, and jianyizanzhu later selects index 4,
            // which needs five or more.
            comboBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// Captions the power, oxygen and water panels from wenben and loads every cost drop-down:
        /// nine get the construction list jianzhuxiaohao and nine get the upkeep list weihuxiaohao.
        /// Reading weihuxiaohao[10] for a group caption means that array needs at least 11 entries.
        /// </summary>
        void dianyanshui()
        {
            button7.Text = "建议的水电";
            label11.Text = wenben[0];
            label18.Text = wenben[0];
            label22.Text = wenben[0];
            label12.Text = wenben[1];
            label17.Text = wenben[1];
            label21.Text = wenben[1];
            label13.Text = wenben[4];
            label16.Text = wenben[4];
            label20.Text = wenben[4];
            label14.Text = wenben[2];
            label15.Text = wenben[2];
            label19.Text = wenben[2];
            tianjiaxiaohao(comboBox2, jianzhuxiaohao);
            tianjiaxiaohao(comboBox3, jianzhuxiaohao);
            tianjiaxiaohao(comboBox4, jianzhuxiaohao);
            tianjiaxiaohao(comboBox12, jianzhuxiaohao);
            tianjiaxiaohao(comboBox13, jianzhuxiaohao);
            tianjiaxiaohao(comboBox11, jianzhuxiaohao);
            tianjiaxiaohao(comboBox17, jianzhuxiaohao);
            tianjiaxiaohao(comboBox18, jianzhuxiaohao);
            tianjiaxiaohao(comboBox19, jianzhuxiaohao);

            tianjiaxiaohao(comboBox5, weihuxiaohao);
            tianjiaxiaohao(comboBox6, weihuxiaohao);
            tianjiaxiaohao(comboBox7, weihuxiaohao);
            tianjiaxiaohao(comboBox8, weihuxiaohao);
            tianjiaxiaohao(comboBox9, weihuxiaohao);
            tianjiaxiaohao(comboBox10, weihuxiaohao);
            tianjiaxiaohao(comboBox15, weihuxiaohao);
            tianjiaxiaohao(comboBox16, weihuxiaohao);
            tianjiaxiaohao(comboBox14, weihuxiaohao);

            groupBox5.Text = weihuxiaohao[8];
            groupBox6.Text = weihuxiaohao[9];
            groupBox7.Text = weihuxiaohao[10];


        }
        /// <summary>
        /// DropDownList lets the farm and crop combos take only listed items. comboBox84 is filled
        /// from zuowutupaaa names, and both combos start at index 0, which needs each to be
        /// non-empty.
        /// </summary>
        void nongchangzuowu()
        {
            comboBox85.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox84.DropDownStyle = ComboBoxStyle.DropDownList;
            label63.Text = wenben[0];
            label64.Text = wenben[1];
            label65.Text = wenben[5];
            label66.Text = wenben[2];
            label67.Text = "生产用时(天)";
            label68.Text = "生产用水";
            label69.Text = "氧气生产";
            label70.Text = "农场类型";
            label71.Text = "每轮肥力改变";

            comboBox85.Items.Add("传统农场:FarmConventional");
            comboBox85.Items.Add("水培农场:FarmHydroponic");
            for (int a = 0; a < zuowutupaaa.Length; a++)
            {
                comboBox84.Items.Add(zuowutupaaa[a].ming);
            }
            comboBox85.SelectedIndex = 0;
            comboBox84.SelectedIndex = 0;

            button8.Text = "建议的作物";
           
        }
        /// <summary>
        /// Replaces the combo's items with bbb in order and selects the first; an empty array makes
        /// the SelectedIndex assignment throw.
        /// </summary>
        void tianjiaxiaohao(ComboBox aaa, string[] bbb)
        {
            aaa.Items.Clear();
            for (int a = 0; a < bbb.Length; a++)
            {
                aaa.Items.Add(bbb[a]);
            }
            aaa.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks the production value for each of the three buildings only when that building's
        /// name box is filled, so an empty name skips the building. TryParse leaves 0 on bad input,
        /// which fails the 1-10000 range: "abc" and "0.5" are rejected, while "100" passes. All
        /// three are checked, with one message per failure, before the combined result is returned.
        /// </summary>
        bool jianchashuidian()
        {
            double d = 0;
            bool panduan = true;
            bool panduan2 = true;
            bool panduan3 = true;
            if (textBox9.Text != string.Empty)
            {
                double.TryParse(textBox18.Text, out d);
                if (d < 1 || d > 10000)
                {
                    MessageBox.Show("那啥,电力产量1-10000吧.如果不用这个建筑删除对应名称即可");
                    panduan = false;
                }
            }
            if (textBox28.Text != string.Empty)
            {
                double.TryParse(textBox19.Text, out d);
                if (d < 1 || d > 10000)
                {
                    MessageBox.Show("那啥,氧气产量1-10000吧.如果不用这个建筑删除对应名称即可");
                    panduan2 = false;
                }
            }
            if (textBox38.Text != string.Empty)
            {
                double.TryParse(textBox29.Text, out d);
                if (d < 1 || d > 10000)
                {
                    MessageBox.Show("那啥,水产量1-10000吧.如果不用这个建筑删除对应名称即可");
                    panduan3 = false;
                }
            }
            if (panduan && panduan2 && panduan3)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Maps an upkeep label to the identifier at the same index in xiaohaoduiying. Returns null
        /// when no label matches.
        /// </summary>
        string cailiaoleixing(string aaa)
        {
            for (int a = 0; a < weihuxiaohao.Length; a++)
            {
                if (weihuxiaohao[a] == aaa)
                {
                    return xiaohaoduiying[a];
                }
            }
            return null;
        }
        /// <summary>
        /// Works like cailiaoleixing, except that a match at index 3 returns xiaohaoduiying[2], so
        /// the labels at indexes 2 and 3 produce the same construction identifier. jianzaoxiaohao
        /// uses this variant.
        /// </summary>
        string cailiaoleixing2(string aaa)
        {
            for (int a = 0; a < weihuxiaohao.Length; a++)
            {
                if (weihuxiaohao[a] == aaa)
                {
                    if (a == 3)
                    {
                        return xiaohaoduiying[2];
                    }
                    else
                    {
                        return xiaohaoduiying[a];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Takes three (label, amount) pairs laid out as [label0, amount0, label1, amount1, label2,
        /// amount2]. It emits one construction_cost line for each pair whose amount parses above 0,
        /// scaling by 1000, so "5" becomes 5000. Empty or non-numeric amounts parse to 0 and are
        /// skipped. If no pair qualifies the result is null, which C# string concatenation treats
        /// as empty.
        /// </summary>
        string jianzaoxiaohao(string[] aaa)
        {
            string backstr = null;
            double d = 0;

            double.TryParse(aaa[1], out d);
            if (d > 0)
            {
                // A label that cailiaoleixing2 cannot find yields null, which concatenates as an
                // empty identifier.
                double d2 = d * 1000;
                backstr = backstr + "'construction_cost_" + cailiaoleixing2(aaa[0]) + "'," + d2.ToString() + "," + "\r\n";
            }
            double.TryParse(aaa[3], out d);
            if (d > 0)
            {
                double d2 = d * 1000;
                backstr = backstr + "'construction_cost_" + cailiaoleixing2(aaa[2]) + "'," + d2.ToString() + "," + "\r\n";
            }
            double.TryParse(aaa[5], out d);
            if (d > 0)
            {
                double d2 = d * 1000;
                backstr = backstr + "'construction_cost_" + cailiaoleixing2(aaa[4]) + "'," + d2.ToString() + "," + "\r\n";
            }
            return backstr;
        }
        /// <summary>
        /// Only these three single-character labels count as utilities; weihuxiaohao2 writes them
        /// as consumption keys and every other label as a maintenance resource.
        /// </summary>
        bool shidianyanshui(string aaa)
        {
            if (aaa == "电" || aaa == "氧" || aaa == "水")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the same pair layout and 1000 scaling as jianzaoxiaohao. A utility label with "1"
        /// becomes '&lt;id&gt;_consumption',1000,. Any other label becomes a
        /// maintenance_resource_type line with the quoted identifier, followed by a
        /// maintenance_resource_amount line.
        /// </summary>
        string weihuxiaohao2(string[] aaa)
        {
            string backstr = null;
            double d = 0;

            double.TryParse(aaa[1], out d);
            if (d > 0)
            {
                double d2 = d * 1000;
                if (shidianyanshui(aaa[0]))
                {
                    backstr = backstr + "'" + cailiaoleixing(aaa[0]) + "_consumption'," + d2.ToString() + "," + "\r\n";
                }
                else
                {
                    backstr = backstr + "'" + "maintenance_resource_type',\"" + cailiaoleixing(aaa[0]) + "\""+",\r\n";
                    backstr = backstr + "'" + "maintenance_resource_amount'," + d2.ToString() + "," + "\r\n";
                }
            }
            double.TryParse(aaa[3], out d);
            if (d > 0)
            {
                double d2 = d * 1000;
                if (shidianyanshui(aaa[2]))
                {
                    backstr = backstr + "'" + cailiaoleixing(aaa[2]) + "_consumption'," + d2.ToString() + "," + "\r\n";
                }
                else
                {
                    backstr = backstr + "'" + "maintenance_resource_type',\"" + cailiaoleixing(aaa[2]) + "\""+",\r\n";
                    backstr = backstr + "'" + "maintenance_resource_amount'," + d2.ToString() + "," + "\r\n";
                }
            }
            double.TryParse(aaa[5], out d);
            if (d > 0)
            {
                double d2 = d * 1000;
                if (shidianyanshui(aaa[4]))
                {
                    backstr = backstr + "'" + cailiaoleixing(aaa[4]) + "_consumption'," + d2.ToString() + "," + "\r\n";
                }
                else
                {
                    backstr = backstr + "'" + "maintenance_resource_type',\"" + cailiaoleixing(aaa[4]) + "\""+",\r\n";
                    backstr = backstr + "'" + "maintenance_resource_amount'," + d2.ToString() + "," + "\r\n";
                }
            }
            return backstr;
        }
        /// <summary>
        /// Collects the three panels into bbb. Slots 1-16, 21-36 and 41-56 each hold one building's
        /// name, description, encyclopedia text and production, then three construction pairs and
        /// three upkeep pairs, leaving slot 0 and the gaps null. A building is emitted only when
        /// its name box is filled, in the order oxygen, power, water, so the result is null when
        /// all three names are empty.
        /// </summary>
        string shengchengshuidianqi()
        {

            string[] bbb = new string[60];
            bbb[1] = textBox9.Text;
            bbb[2] = textBox10.Text;
            bbb[3] = textBox11.Text;

            bbb[4] = textBox18.Text;
            bbb[5] = comboBox2.Text;
            bbb[6] = textBox12.Text;
            bbb[7] = comboBox3.Text;
            bbb[8] = textBox13.Text;
            bbb[9] = comboBox4.Text;
            bbb[10] = textBox14.Text;
            bbb[11] = comboBox5.Text;
            bbb[12] = textBox15.Text;
            bbb[13] = comboBox6.Text;
            bbb[14] = textBox16.Text;
            bbb[15] = comboBox7.Text;
            bbb[16] = textBox17.Text;

            bbb[21] = textBox28.Text;
            bbb[22] = textBox27.Text;
            bbb[23] = textBox26.Text;
            bbb[24] = textBox19.Text;
            bbb[25] = comboBox11.Text;
            bbb[26] = textBox23.Text;
            bbb[27] = comboBox12.Text;
            bbb[28] = textBox24.Text;
            bbb[29] = comboBox13.Text;
            bbb[30] = textBox25.Text;
            bbb[31] = comboBox10.Text;
            bbb[32] = textBox20.Text;
            bbb[33] = comboBox9.Text;
            bbb[34] = textBox21.Text;
            bbb[35] = comboBox8.Text;
            bbb[36] = textBox22.Text;

            bbb[41] = textBox38.Text;
            bbb[42] = textBox37.Text;
            bbb[43] = textBox36.Text;
            bbb[44] = textBox29.Text;
            bbb[45] = comboBox17.Text;
            bbb[46] = textBox33.Text;
            bbb[47] = comboBox18.Text;
            bbb[48] = textBox34.Text;
            bbb[49] = comboBox19.Text;
            bbb[50] = textBox35.Text;
            bbb[51] = comboBox16.Text;
            bbb[52] = textBox30.Text;
            bbb[53] = comboBox15.Text;
            bbb[54] = textBox31.Text;
            bbb[55] = comboBox14.Text;
            bbb[56] = textBox32.Text;


            // backstr starts as null, and the first + treats it as an empty string.
            string backstr = null;
            // For the oxygen building, construction pairs are slots 25-30, upkeep pairs 31-36, and
            // production is slot 24.
            if (textBox28.Text != string.Empty)
            {
                string[] jianzao = new string[] { bbb[25], bbb[26], bbb[27], bbb[28], bbb[29], bbb[30] };
                string jianzaostr = jianzaoxiaohao(jianzao);
                string[] weihu = new string[] { bbb[31], bbb[32], bbb[33], bbb[34], bbb[35], bbb[36] };
                string weihustr = weihuxiaohao2(weihu);
                double d = 0;
                // Negative production is clamped to 0 and then scaled by 1000, so "50" is written
                // as 50000.
                double.TryParse(bbb[24], out d);
                if (d < 0) d = 0;
                string chuchanstr = "'air_production', " + (d * 1000).ToString() + "," + "\r\n";
                backstr = backstr + "PlaceObj('ModItemBuildingTemplate', {" + "\r\n";
                backstr = backstr + "'name', \"0MOXIE1\"," + "\r\n";
                backstr = backstr + "'template_class', \"MOXIE\"," + "\r\n";
                backstr = backstr + "'pin_rollover_context', \"air\"," + "\r\n";
                backstr = backstr + "'pin_rollover_hint', T{ 192245591072, --[[ModItemBuildingTemplate 0MOXIE1 pin_rollover_hint]] \" <image UI/Infopanel/left_click.tga 1400> Select\"}," + "\r\n";
                backstr = backstr + "'pin_rollover_hint_xbox', T{ 197964865494, --[[ModItemBuildingTemplate 0MOXIE1 pin_rollover_hint_xbox]] \" <image UI/PS4/Cross.tga> View\"}," + "\r\n";
                // The generated cost, upkeep and production lines sit inside the PlaceObj table,
                // which is why each one ends in a comma.
                backstr = backstr + jianzaostr + weihustr + chuchanstr;
                backstr = backstr + "'build_points', 1500," + "\r\n";
                backstr = backstr + "'is_tall', true," + "\r\n";
                backstr = backstr + "'dome_forbidden', true," + "\r\n";
                backstr = backstr + "\t'build_pos', -1," + "\r\n";
                // The user's name, description and encyclopedia text are placed between double
                // quotes exactly as typed. The display name is wrapped in a color tag and the
                // plural form is not.
                backstr = backstr + "'display_name', T{ 792374623683, --[[ModItemBuildingTemplate 0MOXIE1 display_name]] \"<color 0 255 0>" + bbb[21] + "</color>" + "\"}," + "\r\n";
                backstr = backstr + "'display_name_pl', T{ 560291891593, --[[ModItemBuildingTemplate 0MOXIE1 display_name_pl]] \"" + bbb[21] + "\"" + "}," + "\r\n";
                backstr = backstr + "'description', T{ 993727484495, --[[ModItemBuildingTemplate 0MOXIE1 description]] \"" + bbb[22] + "\"" + "}," + "\r\n";
                backstr = backstr + "'build_category', \"Life-Support\"," + "\r\n";
                backstr = backstr + "'display_icon', \"UI/Icons/Buildings/moxie.tga\"," + "\r\n";
                backstr = backstr + "'entity', \"Moxie\"," + "\r\n";
                backstr = backstr + "'encyclopedia_text', T{ 254015684629, --[[ModItemBuildingTemplate 0MOXIE1 encyclopedia_text]] \"" + bbb[23] + "\"" + "}," + "\r\n";
                backstr = backstr + "'encyclopedia_image', \"UI/Encyclopedia/MOXIE.tga\"," + "\r\n";
                backstr = backstr + "'label1', \"OutsideBuildings\"," + "\r\n";
                backstr = backstr + "'label2', \"OutsideBuildingsTargets\"," + "\r\n";
                backstr = backstr + "'palettes', \"Moxie\"," + "\r\n";
                backstr = backstr + "'demolish_sinking', range(1, 5)," + "\r\n";
                backstr = backstr + "'demolish_tilt_angle', range(300, 600)," + "\r\n";
                backstr = backstr + "'demolish_debris', 85," + "\r\n";
                backstr = backstr + "})," + "\r\n";
            }
            // For the power building, construction pairs are slots 5-10, upkeep pairs 11-16, and
            // production is slot 4.
            if (textBox9.Text != string.Empty)
            {
                string[] jianzao = new string[] { bbb[5], bbb[6], bbb[7], bbb[8], bbb[9], bbb[10] };
                string jianzaostr = jianzaoxiaohao(jianzao);
                string[] weihu = new string[] { bbb[11], bbb[12], bbb[13], bbb[14], bbb[15], bbb[16] };
                string weihustr = weihuxiaohao2(weihu);
                double d = 0;
                double.TryParse(bbb[4], out d);
                if (d < 0) d = 0;
                string chuchanstr = "'electricity_production', " + (d * 1000).ToString() + "," + "\r\n";
                backstr = backstr + "PlaceObj('ModItemBuildingTemplate', {" + "\r\n";
                backstr = backstr + "'name', \"0StirlingGenerator1\"," + "\r\n";
                backstr = backstr + "'template_class', \"StirlingGenerator\"," + "\r\n";
                backstr = backstr + "'pin_rollover_context', \"electricity\"," + "\r\n";
                backstr = backstr + "'pin_rollover_hint', T{ 877344222465, --[[ModItemBuildingTemplate 0StirlingGenerator1 pin_rollover_hint]] \" <image UI/Infopanel/left_click.tga 1400> Select\"}," + "\r\n";
                backstr = backstr + "'pin_rollover_hint_xbox', T{ 773982434587, --[[ModItemBuildingTemplate 0StirlingGenerator1 pin_rollover_hint_xbox]] \"<image UI/PS4/Cross.tga> View\"}," + "\r\n";
                backstr = backstr + jianzaostr + weihustr + chuchanstr;
                backstr = backstr + "'build_points', 1000," + "\r\n";
                backstr = backstr + "'require_prefab', true," + "\r\n";
                backstr = backstr + "'display_name', T{ 634922793748, --[[ModItemBuildingTemplate 0StirlingGenerator1 display_name]] \"<color 0 255 0>" + bbb[1] + "</color>" + "\"}," + "\r\n";
                backstr = backstr + "'display_name_pl', T{ 836130325971, --[[ModItemBuildingTemplate 0StirlingGenerator1 display_name_pl]] \"" + bbb[1] + "\"}," + "\r\n";
                backstr = backstr + "'description', T{ 637078051093, --[[ModItemBuildingTemplate 0StirlingGenerator1 description]] \"" + bbb[2] + "\"" + "}," + "\r\n";
                backstr = backstr + "'build_category', \"Power\"," + "\r\n";
                backstr = backstr + "'display_icon', \"UI/Icons/Buildings/stirling_generator.tga\"," + "\r\n";
                backstr = backstr + "'build_pos', -1," + "\r\n";
                backstr = backstr + "'encyclopedia_text', T{ 254015684629,  \"" + bbb[3] + "\"}," + "\r\n";
                backstr = backstr + "'entity', \"StirlingGenerator\"," + "\r\n";
                backstr = backstr + "'encyclopedia_image', \"UI/Encyclopedia/StirlingGenerator.tga\"," + "\r\n";
                backstr = backstr + "'label1', \"OutsideBuildings\"," + "\r\n";
                backstr = backstr + "'label2', \"OutsideBuildingsTargets\"," + "\r\n";
                backstr = backstr + "'palettes', \"StirlingGenerator\"," + "\r\n";
                backstr = backstr + "'demolish_sinking', range(5, 10)," + "\r\n";
                backstr = backstr + "'demolish_tilt_angle', range(300, 600)," + "\r\n";
                backstr = backstr + "'demolish_debris', 80," + "\r\n";
                backstr = backstr + "'production_factor_interacted', 200," + "\r\n";
                backstr = backstr + "'production_factor_not_interacted', 1000," + "\r\n";
                backstr = backstr + "})," + "\r\n";
            }
            // For the water building, construction pairs are slots 45-50, upkeep pairs 51-56, and
            // production is slot 44. Its cost lines come after the encyclopedia entries, and its
            // closing "})," has no trailing line break.
            if (textBox38.Text != string.Empty)
            {
                string[] jianzao = new string[] { bbb[45], bbb[46], bbb[47], bbb[48], bbb[49], bbb[50] };
                string jianzaostr = jianzaoxiaohao(jianzao);
                string[] weihu = new string[] { bbb[51], bbb[52], bbb[53], bbb[54], bbb[55], bbb[56] };
                string weihustr = weihuxiaohao2(weihu);
                double d = 0;
                double.TryParse(bbb[44], out d);
                if (d < 0) d = 0;
                string chuchanstr = "'water_production', " + (d * 1000).ToString() + "," + "\r\n";
                backstr = backstr + "PlaceObj('ModItemBuildingTemplate', {" + "\r\n";
                backstr = backstr + "'name', \"0MoistureVaporator1\"," + "\r\n";
                backstr = backstr + "'template_class', \"MoistureVaporator\"," + "\r\n";
                backstr = backstr + "'pin_rollover_context', \"water\"," + "\r\n";
                backstr = backstr + "'pin_rollover_hint', T{ 706113493750, --[[ModItemBuildingTemplate 0MoistureVaporator1 pin_rollover_hint]] \" <image UI/Infopanel/left_click.tga 1400> Select\"}," + "\r\n";
                backstr = backstr + "'pin_rollover_hint_xbox', T{ 158690935545, --[[ModItemBuildingTemplate 0MoistureVaporator1 pin_rollover_hint_xbox]] \" <image UI/PS4/Cross.tga> View\"}," + "\r\n";
                backstr = backstr + "'build_points', 3000," + "\r\n";
                backstr = backstr + "'require_prefab', true," + "\r\n";
                backstr = backstr + "'is_tall', true," + "\r\n";
                backstr = backstr + "'dome_forbidden', true," + "\r\n";
                backstr = backstr + "'display_name', T{ 611815329073, --[[ModItemBuildingTemplate 0MoistureVaporator1 display_name]] \"<color 0 255 0>" + bbb[41] + "</color>" + "\"}," + "\r\n";
                backstr = backstr + "'display_name_pl', T{ 875591177691, --[[ModItemBuildingTemplate 0MoistureVaporator1 display_name_pl]] \"" + bbb[41] + "\"}," + "\r\n";
                backstr = backstr + "'description', T{ 256524858131, --[[ModItemBuildingTemplate 0MoistureVaporator1 description]] \"" + bbb[42] + "\"" + "}," + "\r\n";
                backstr = backstr + "'build_category', \"Life-Support\"," + "\r\n";
                backstr = backstr + "'display_icon', \"UI/Icons/Buildings/moisture_vaporator.tga\"," + "\r\n";
                backstr = backstr + "'build_pos', -1," + "\r\n";
                backstr = backstr + "'entity', \"MoistureVaporator\"," + "\r\n";
                backstr = backstr + "'show_range_all', true," + "\r\n";
                backstr = backstr + "'encyclopedia_text', T{ 254015684629," + "\"" + bbb[43] + "\"" + "}," + "\r\n";
                backstr = backstr + "'encyclopedia_image', \"UI/Encyclopedia/MoistureVaporator.tga\"," + "\r\n";
                backstr = backstr + jianzaostr + weihustr + chuchanstr;
                backstr = backstr + "'label1', \"OutsideBuildings\"," + "\r\n";
                backstr = backstr + "'label2', \"OutsideBuildingsTargets\"," + "\r\n";
                backstr = backstr + "'palettes', \"MoistureVaporator\"," + "\r\n";
                backstr = backstr + "'demolish_sinking', range(5, 15)," + "\r\n";
                backstr = backstr + "'demolish_tilt_angle', range(300, 600)," + "\r\n";
                backstr = backstr + "'demolish_debris', 85," + "\r\n";
                backstr = backstr + "}),";
            }
            return backstr;
        }
        /// <summary>
        /// Resets both stat lists: every name goes back to the available list, the added list is
        /// emptied, and every amount is zeroed.
        /// </summary>
        void suoyoushuxing()
        {
            listBox2.Items.Clear();
            listBox1.Items.Clear();
            for (int a = 0; a < shuxingaaa.Length; a++)
            {
                listBox2.Items.Add(shuxingaaa[a].ming);
                shuxingaaa[a].amount = 0;
            }
        }
        /// <summary>
        /// A selection of -1 falls back to panel 0. Above 11 it shows a notice and resets the
        /// selection to 11. That assignment re-enters this handler, which shows td[11], and the
        /// outer call then does the same. The loop hides every td slot before the chosen one is
        /// shown.
        /// </summary>
        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int a = listBox4.SelectedIndex;
            if (a < 0)
            {
                a = 0;
            }
            if (a > 11)
            {
                MessageBox.Show("其他功能待添加....");
                a = 11;
                listBox4.SelectedIndex = 11;
            }
            for (int b = 0; b < de; b++)
            {
                td[b].Visible = false;
            }
            td[a].Visible = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            jianyishuoming();
        }
        void jianyishuoming()
        {
            textBox1.Text = "简单的MOD";
            textBox2.Text = "简单的MOD工具默认生成";
            textBox3.Text = "简单的MOD工具";
        }
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts from a clean state through suoyoushuxing, then adds every stat flagged te with
        /// its suggested Mamount, so repeated clicks do not add duplicate rows.
        /// </summary>
        void jianyishuxing()
        {
            suoyoushuxing();
            for (int a = 0; a < shuxingaaa.Length; a++)
            {
                if (shuxingaaa[a].te)
                {
                    tianjiashuxing(shuxingaaa[a].ming, shuxingaaa[a].Mamount);
                }
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            jianyishuxing();
        }

        private void listBox2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only acts when a row is selected, since a double-click on empty space leaves
            // SelectedIndex at -1.
            if (listBox2.SelectedIndex >= 0)
            {
                // The caption and default come from listBox2.Text, and cancelling changes nothing.
                shujutianrutishikuang aaa = new shujutianrutishikuang(listBox2.Text, morenshu(listBox2.Text));
                aaa.ShowDialog();
                if (aaa.result)
                {
                    tianjiashuxing(listBox2.SelectedItem.ToString(), aaa.shuzhi);
                }
            }
        }
        /// <summary>
        /// Returns the suggested amount for a name as text, for use as the dialog's default. With
        /// no match it returns "0", and if several entries share the name the last one wins,
        /// because the loop does not stop early.
        /// </summary>
        string morenshu(string aaa)
        {
            string backstr = "0";
            for (int a = 0; a < shuxingaaa.Length; a++)
            {
                if (aaa == shuxingaaa[a].ming)
                {
                    backstr = shuxingaaa[a].Mamount.ToString();
                }
            }
            return backstr;
        }
        /// <summary>
        /// Moves a stat from the available list to the added list and records its amount on every
        /// shuxingaaa entry with that name. The separator is ":+" for zero and positive values and
        /// ":" for negatives, whose minus sign comes from ToString: 5 gives "name:+5" and -3 gives
        /// "name:-3". shuxingyishu relies on this format when it splits on ':'.
        /// </summary>
        void tianjiashuxing(string ming, int shuzhi)
        {
            string fenge = ":+";
            if (shuzhi < 0)
            {
                fenge = ":";
            }
            listBox1.Items.Add(ming + fenge + shuzhi.ToString());
            listBox2.Items.Remove(ming);
            for (int a = 0; a < shuxingaaa.Length; a++)
            {
                if (shuxingaaa[a].ming == ming)
                {
                    shuxingaaa[a].amount = shuzhi;
                }
            }
        }
        /// <summary>
        /// Recovers the name as the text before the first ':', puts it back in the available
        /// list and resets its amount to 0, so it is no longer written.
        /// </summary>
        void shuxingyishu(string aaa)
        {
            // The exact row text is removed first; then Split(':')[0] yields the name, so
            // "name:+5" gives "name".
            listBox1.Items.Remove(aaa);
            string[] bbb = aaa.Split(new char[] { ':' });
            listBox2.Items.Add(bbb[0]);
            for (int a = 0; a < shuxingaaa.Length; a++)
            {
                if (shuxingaaa[a].ming == bbb[0])
                {
                    shuxingaaa[a].amount = 0;
                }
            }
        }
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking an added stat sends it back to the available list through
            // shuxingyishu.
            if (listBox1.SelectedIndex >= 0)
            {
                shuxingyishu(listBox1.SelectedItem.ToString());
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            jianyizanzhu();
        }
        /// <summary>
        /// Fills the sponsor panel with sample values; selecting index 4 needs comboBox1 to hold at
        /// least five traits.
        /// </summary>
        void jianyizanzhu()
        {
            comboBox1.SelectedIndex = 4;
            textBox4.Text = "3DM";
            textBox5.Text = "8000";
            textBox6.Text = "50000";
            textBox7.Text = "3";
            textBox8.Text = "3000";
        }

        private void button7_Click(object sender, EventArgs e)
        {
            jianyidianyanshui();
        }
        /// <summary>
        /// Fills the power, oxygen and water panels with sample values, using weihuxiaohao[8]-[10]
        /// as the building names. Production is 100, 50 and 70, and each building's first
        /// construction pair gets item 1 with amount 5, written later as 5000.
        /// </summary>
        void jianyidianyanshui()
        {
            textBox9.Text = weihuxiaohao[8];
            textBox28.Text = weihuxiaohao[9];
            textBox38.Text = weihuxiaohao[10];

            textBox10.Text = "生产电";
            textBox27.Text = "生产氧";
            textBox37.Text = "生产水";

            textBox11.Text = "生产电";
            textBox26.Text = "生产氧";
            textBox36.Text = "生产水";

            textBox18.Text = "100";
            textBox19.Text = "50";
            textBox29.Text = "70";

            comboBox2.SelectedIndex = 1;
            comboBox11.SelectedIndex = 1;
            comboBox17.SelectedIndex = 1;

            textBox12.Text = "5";
            textBox23.Text = "5";
            textBox33.Text = "5";

            textBox13.Text = "";
            textBox24.Text = "";
            textBox34.Text = "";

            textBox14.Text = "";
            textBox25.Text = "";
            textBox35.Text = "";

            // Upkeep is set only in each building's first pair, with amount 1 and upkeep items 10,
            // 8 and 9. The other amount boxes are cleared, so those pairs parse to 0 and are
            // skipped when the text is generated.
            textBox15.Text = "1";
            textBox20.Text = "1";
            textBox30.Text = "1";

            textBox16.Text = "";
            textBox21.Text = "";
            textBox31.Text = "";

            textBox17.Text = "";
            textBox22.Text = "";
            textBox32.Text = "";

            comboBox5.SelectedIndex = 10;
            comboBox6.SelectedIndex = 0;
            comboBox7.SelectedIndex = 0;

            comboBox10.SelectedIndex = 8;
            comboBox9.SelectedIndex = 0;
            comboBox8.SelectedIndex = 0;

            comboBox16.SelectedIndex = 9;
            comboBox15.SelectedIndex = 0;
            comboBox14.SelectedIndex = 0;


        }

        /// <summary>
        /// Runs every suggestion helper so one click fills all panels, then turns checkBox2 on and
        /// checkBox1 off.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            jianyidianyanshui();
            jianyishuxing();
            jianyishuoming();
            jianyizanzhu();
            jianyizuowu();
            jianyishuini();
            jianyijinshu();
            jianyiguijinshu();
            jianyishiwu();
            jianyidianzi();
            jianyilingjian();
            jianyisuliao();
            jianyiranliao();
            checkBox2.Checked = true;
            checkBox1.Checked = false;
        }


    }
}
