/*
 * Collects the settings for a game mod in WinForms controls and writes them out as two Lua
 * scripts, metadata.lua and items.lua, built from PlaceObj entries. The scripts can describe a
 * mission sponsor, a farm crop and up to eight resource factories. The dingyi methods fill lookup
 * tables that the generators read. ziyuan() labels the eight factory panels and hands their combo
 * boxes their item arrays. The jianyi methods, run by the 建议 buttons, fill a panel with suggested
 * values. button5_Click concatenates every section builder's text into items.lua, and a builder
 * whose name box is empty adds nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.IO.Compression;
using System.Windows.Forms;
using System.Media;

namespace 多窗口1
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
        // Panels shown one at a time by listBox4, and their titles in the same order.
        int de = 12;
        GroupBox[] td = new GroupBox[12];
        string[] tdstr = { "MOD说明", "赞助商", "农场作物", "电氧水", "水泥厂", "金属厂", "贵金属厂", "食品公司", "电子厂", "零件厂", "塑料厂", "燃料厂" };
        /// <summary>
        /// Caption texts for each factory panel; ziyuan() uses indexes 0, 1, 5, 2 and 3 for the
        /// name, description, appearance, output and consumption labels, in that order.
        /// </summary>
        string[] wenben = { "名称", "说明", "产量", "消耗", "百科说明", "外观" };
        /// <summary>
        /// Resources offered for building cost and consumption; they are the first eight entries of
        /// weihuxiaohao in the same order, so a position here means the same resource there.
        /// </summary>
        string[] jianzhuxiaohao = { "水泥", "金属", "稀金", "食物", "电子", "零件", "塑料", "燃料" };
        // Parallel to xiaohaoduiying; entries 8 to 10 are the utilities of shidianyanshui.
        string[] weihuxiaohao = { "水泥", "金属", "稀金", "食物", "电子", "零件", "塑料", "燃料", "电", "氧", "水" };
        /// <summary>
        /// Script keys by position, e.g. 稀金 at index 2 pairs with "PreciousMetals" and 电 at index 8
        /// with "electricity".
        /// </summary>
        string[] xiaohaoduiying = { "Concrete", "Metals", "PreciousMetals", "Food", "Electronics", "MachineParts", "Polymers", "Fuel", "electricity", "air", "water" };
        /// <summary>
        /// Build categories shown to the user; jianzhufenlei3 maps each to jianzhufenlei2 at the
        /// same index, e.g. 生产 to "Production".
        /// </summary>
        string[] jianzhufenlei = { "基础设施", "电力", "生产" };
        string[] jianzhufenlei2 = { "Infrastructure", "Power", "Production" };
        /// <summary>
        /// Specialists shown to the user; duikouzhuanye3 maps each to duikouzhuanye2 at the same
        /// index, e.g. 植物学家 to "botanist".
        /// </summary>
        string[] duikouzhuanye = { "科学家", "工程师", "安保", "地质学家", "植物学家", "医生" };
        string[] duikouzhuanye2 = { "scientist", "engineer", "security", "geologist", "botanist", "medic" };
        /// <summary>
        /// One colonist trait: the name shown to the user and the key written into the sponsor
        /// block.
        /// </summary>
        struct zhimingtezhi
        {
            public string zhongwen;
            public string yinwen;
        }
        /// <summary>
        /// Indexed directly by comboBox1.SelectedIndex in shengchengzanzhushang, so that combo must
        /// not offer more than 17 items.
        /// </summary>
        zhimingtezhi[] zhimingtezhiaaa = new zhimingtezhi[17];
        /// <summary>
        /// One building model: the name matched by shitifenlei, the icon path, the entity name and
        /// the encyclopedia image path.
        /// </summary>
        struct shiti
        {
            public string mingcheng;
            public string tubiao;
            public string jianzhushiti;
            public string baiketup;
        }
        /// <summary>
        /// Filled by dingyishiti; searched by shitifenlei and listed, in part, by jianzhushitiming.
        /// </summary>
        shiti[] jianzhushiti = new shiti[3];
        /// <summary>
        /// A bonus attribute of the sponsor: its name, the script key it is written under, the
        /// amount added, whether the suggestion adds it (te) and the suggested amount.
        /// </summary>
        struct shuxing
        {
            public string ming;
            public string yinwen;
            public int amount;
            public bool te;
            public int Mamount;
        }
        /// <summary>
        /// Filled by dingyishuxing and written out by shengchengzanzhushang.
        /// </summary>
        shuxing[] shuxingaaa = new shuxing[5];
        /// <summary>
        /// A crop icon choice: its name and icon path; comboBox84's selected index picks an entry.
        /// </summary>
        struct zuowutup
        {
            public string ming;
            public string tup;
        }
        zuowutup[] zuowutupaaa = new zuowutup[3];
        /// <summary>
        /// Fills the three building models; it must run before shitifenlei or jianzhushitiming, or
        /// every mingcheng is null and no entity lines can match.
        /// </summary>
        private void dingyishiti()
        {
            // mingcheng is the match key for shitifenlei, so it must equal the text the entity
            // combos show.
            jianzhushiti[0].mingcheng = "聚合物厂";
            jianzhushiti[0].tubiao = "UI/Icons/Buildings/polymer_factory.tga";
            jianzhushiti[0].jianzhushiti = "PolymerPlant";
            jianzhushiti[0].baiketup = "UI/Encyclopedia/PolymerPlant.tga";
            jianzhushiti[1].mingcheng = "电子厂";
            jianzhushiti[1].tubiao = "UI/Icons/Buildings/electronics_factory.tga";
            jianzhushiti[1].jianzhushiti = "ElectronicsFactory";
            jianzhushiti[1].baiketup = "UI/Encyclopedia/ElectronicsFactory.tga";
            jianzhushiti[2].mingcheng = "零件厂";
            jianzhushiti[2].tubiao = "UI/Icons/Buildings/machine_parts_factory.tga";
            jianzhushiti[2].jianzhushiti = "MachinePartsFactory";
            jianzhushiti[2].baiketup = "UI/Encyclopedia/MachinePartsFactory.tga";
        }
        /// <summary>
        /// Sets the five sponsor attributes. The first three are marked te with their suggested
        /// amounts, and the last two only get a suggested amount. No amount is set here, so each
        /// stays 0 and is left out of the output until it gets a nonzero value.
        /// </summary>
        private void dingyishuxing()
        {
            shuxingaaa[0].ming = "每项科技奖励资金";
            shuxingaaa[0].yinwen = "funding_per_tech";
            shuxingaaa[0].te = true;
            shuxingaaa[0].Mamount = 100;
            shuxingaaa[1].ming = "每个突破奖励资金";
            shuxingaaa[1].yinwen = "funding_per_breakthrough";
            shuxingaaa[1].te = true;
            shuxingaaa[1].Mamount = 300;
            shuxingaaa[2].ming = "每日研究点数";
            shuxingaaa[2].yinwen = "research_points";
            shuxingaaa[2].te = true;
            shuxingaaa[2].Mamount = 1000;
            shuxingaaa[3].ming = "申请者价格";
            shuxingaaa[3].yinwen = "applicants_price";
            shuxingaaa[3].Mamount = 0;
            shuxingaaa[4].ming = "初始解锁科技";
            shuxingaaa[4].yinwen = "initial_techs_unlocked";
            shuxingaaa[4].Mamount = 3;
        }
        /// <summary>
        /// Fills the three crop icons; the order is the index order comboBox84 selects by.
        /// </summary>
        private void dingyizuowutup()
        {
            zuowutupaaa[0].ming = "玉米";
            zuowutupaaa[0].tup = "UI/Icons/Crops/corn.tga";
            zuowutupaaa[1].ming = "土豆";
            zuowutupaaa[1].tup = "UI/Icons/Crops/potato.tga";
            zuowutupaaa[2].ming = "小麦";
            zuowutupaaa[2].tup = "UI/Icons/Crops/wheat.tga";
        }
        /// <summary>
        /// Fills the crop panel with a suggested corn crop. Through shengchengzuowu this gives
        /// ResourceAmount 10000, GrowthTime 5, WaterDemand 2000, OxygenProduction 1000 and
        /// SoilEffect -2.
        /// </summary>
        private void jianyizuowu()
        {
            textBox119.Text = "玉米";
            textBox120.Text = "这是玉米";
            textBox121.Text = "10";
            textBox122.Text = "5";
            textBox123.Text = "2";
            textBox124.Text = "1";
            textBox126.Text = "-2";
            // Index 0 picks zuowutupaaa[0], the corn icon.
            comboBox84.SelectedIndex = 0;
            comboBox85.SelectedIndex = 0;
        }
        /// <summary>
        /// button8 to button16 only fill a panel with suggested values; nothing is written to disk
        /// until button5_Click.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            jianyizuowu();
        }
        private void button9_Click(object sender, EventArgs e)
        {
            jianyishuini();
        }
        private void button10_Click(object sender, EventArgs e)
        {
            jianyijinshu();
        }
        private void button11_Click(object sender, EventArgs e)
        {
            jianyiguijinshu();
        }
        private void button12_Click(object sender, EventArgs e)
        {
            jianyishiwu();
        }
        private void button13_Click(object sender, EventArgs e)
        {
            jianyidianzi();
        }
        private void button14_Click(object sender, EventArgs e)
        {
            jianyilingjian();
        }
        private void button15_Click(object sender, EventArgs e)
        {
            jianyisuliao();
        }
        private void button16_Click(object sender, EventArgs e)
        {
            jianyiranliao();
        }
        /// <summary>
        /// 生成MOD: writes metadata.lua and items.lua into textBox127's folder, under the mod's
        /// name, and saves that folder for the next start. Nothing is written when
        /// jianchashuidian finds a wrong output.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Runs before any folder or file is touched, so a failed check leaves the disk
            // unchanged.
            if (!jianchashuidian())
            {
                return;
            }
            // An empty textBox127 leaves a relative path, so the mod goes into the working
            // directory.
            string lujing = Path.Combine(textBox127.Text, textBox1.Text);
            // Creates any missing parent folders and does nothing if the folder exists; the
            // WriteAllText calls below then replace files left from an earlier run.
            Directory.CreateDirectory(lujing);
            // textBox1 is used for both title and id, and the version is always written as 1.
            string metadata = "return PlaceObj('ModDef', {" + "\r\n" +
                "'title', \"" + textBox1.Text + "\"," + "\r\n" +
                "'description', \"" + textBox2.Text + "\"," + "\r\n" +
                "'id', \"" + textBox1.Text + "\"," + "\r\n" +
                "'author', \"" + textBox3.Text + "\"," + "\r\n" +
                "'version', 1," + "\r\n" +
                "})" + "\r\n";
            File.WriteAllText(Path.Combine(lujing, "metadata.lua"), metadata);
            // Sections appear in a fixed order: sponsor, shengchengshuidianqi's text, crop,
            // factories. A builder that returns null adds nothing, because string concatenation
            // treats null as empty.
            string items = "return {" + "\r\n" + shengchengzanzhushang() + shengchengshuidianqi() + shengchengzuowu() + shengchengziyuan() + "}" + "\r\n";
            File.WriteAllText(Path.Combine(lujing, "items.lua"), items);
            // Relative path, so the file lands in the process's working directory; it is written
            // only after both mod files succeed.
            File.WriteAllText("MOD路径", textBox127.Text);
            if (checkBox2.Checked)
            {
                // The path is quoted so a folder name with spaces reaches explorer as one
                // argument.
                Process.Start("explorer.exe", "\"" + lujing + "\"");
            }
            if (checkBox1.Checked)
            {
                Close();
            }
        }
        /// <summary>
        /// Text that is not a number counts as 0, and negatives are raised to 0.
        /// </summary>
        double feifu(string aaa)
        {
            // TryParse leaves d at 0 when parsing fails, so "abc" and "" both give 0, "-3" gives 0
            // and "2.5" gives 2.5.
            double d = 0;
            double.TryParse(aaa, out d);
            if (d < 0) d = 0;
            return d;
        }
        /// <summary>
        /// The sponsor block, written when its name is filled. The rocket price is entered in
        /// millions. The trait is left out at index 0 (无), and only attributes whose amount is not
        /// 0 are written.
        /// </summary>
        string shengchengzanzhushang()
        {
            // An empty sponsor name drops the whole block; button5_Click's concatenation then adds
            // nothing for it.
            if (textBox4.Text == string.Empty)
            {
                return null;
            }
            string backstr = "PlaceObj('ModItemMissionSponsor', {" + "\r\n";
            backstr = backstr + "'name', \"" + textBox4.Text + "\"," + "\r\n";
            // The numeric ID in the T{} call is fixed; only the quoted text and the comment-style
            // label carry the sponsor name.
            backstr = backstr + "'display_name', T{ 508391762402, --[[ModItemMissionSponsor " + textBox4.Text + " display_name]] \"" + textBox4.Text + "\"}," + "\r\n";
            // Funding, cargo and rockets go through feifu, so bad or negative entries are written
            // as 0.
            backstr = backstr + "'funding', " + feifu(textBox5.Text).ToString() + "," + "\r\n";
            backstr = backstr + "'cargo', " + feifu(textBox6.Text).ToString() + "," + "\r\n";
            backstr = backstr + "'initial_rockets', " + feifu(textBox7.Text).ToString() + "," + "\r\n";
            // Entered in millions, e.g. "2" becomes 2000000.
            backstr = backstr + "'rocket_price', " + (feifu(textBox8.Text) * 1000000).ToString() + "," + "\r\n";
            if (comboBox1.SelectedIndex > 0)
            {
                // The user-facing text is not written; only the trait's key from zhimingtezhiaaa
                // is.
                backstr = backstr + "'trait', \"" + zhimingtezhiaaa[comboBox1.SelectedIndex].yinwen + "\"," + "\r\n";
            }
            // Every one of the five attributes is checked; a zero amount is skipped so the game's
            // default stays.
            for (int a = 0; a < shuxingaaa.Length; a++)
            {
                if (shuxingaaa[a].amount != 0)
                {
                    backstr = backstr + "'" + shuxingaaa[a].yinwen + "', " + shuxingaaa[a].amount.ToString() + "," + "\r\n";
                }
            }
            return backstr + "})," + "\r\n";
        }
        /// <summary>
        /// The farm crop block, written when its name is filled. Yield, water and oxygen are scaled
        /// by 1000; the soil change may be negative.
        /// </summary>
        string shengchengzuowu()
        {
            if (textBox119.Text == string.Empty)
            {
                return null;
            }
            // Parsed without feifu, so negatives are kept. A soil value of -2 stays -2, while
            // unparsable text gives 0.
            double turang = 0;
            double.TryParse(textBox126.Text, out turang);
            string backstr = "PlaceObj('ModItemCrop', {" + "\r\n";
            backstr = backstr + "'name', \"" + textBox119.Text + "\"," + "\r\n";
            backstr = backstr + "'display_name', T{ 508391762403, --[[ModItemCrop " + textBox119.Text + " display_name]] \"" + textBox119.Text + "\"}," + "\r\n";
            backstr = backstr + "'description', T{ 508391762404, --[[ModItemCrop " + textBox119.Text + " description]] \"" + textBox120.Text + "\"}," + "\r\n";
            // comboBox84 needs a selection: an index of -1 would throw when indexing zuowutupaaa.
            backstr = backstr + "'icon', \"" + zuowutupaaa[comboBox84.SelectedIndex].tup + "\"," + "\r\n";
            // The combo's text must contain a colon; the part after the first colon is written.
            // Text without a colon gives a one-element array, and [1] throws.
            backstr = backstr + "'FarmClass', \"" + comboBox85.Text.Split(':')[1] + "\"," + "\r\n";
            // Scaled by 1000, e.g. a yield of 10 becomes 10000; GrowthTime below is written
            // unscaled.
            backstr = backstr + "'ResourceAmount', " + (feifu(textBox121.Text) * 1000).ToString() + "," + "\r\n";
            backstr = backstr + "'GrowthTime', " + feifu(textBox122.Text).ToString() + "," + "\r\n";
            backstr = backstr + "'WaterDemand', " + (feifu(textBox123.Text) * 1000).ToString() + "," + "\r\n";
            backstr = backstr + "'OxygenProduction', " + (feifu(textBox124.Text) * 1000).ToString() + "," + "\r\n";
            backstr = backstr + "'SoilEffect', " + turang.ToString() + "," + "\r\n";
            return backstr + "})," + "\r\n";
        }
        /// <summary>
        /// Fills all 17 traits, indexes 0 to 16 each set once in no particular order. Index 0 (无)
        /// is the no-trait entry, which shengchengzanzhushang never writes.
        /// </summary>
        private void dingyizhimingtezhi()
        {
            zhimingtezhiaaa[10].zhongwen = "懒惰";
            zhimingtezhiaaa[10].yinwen = "Lazy";
            zhimingtezhiaaa[0].zhongwen = "无";
            zhimingtezhiaaa[0].yinwen = "无";
            zhimingtezhiaaa[2].zhongwen = "流亡者";
            zhimingtezhiaaa[2].yinwen = "Refugee";
            zhimingtezhiaaa[3].zhongwen = "创始者";
            zhimingtezhiaaa[3].yinwen = "Founder";
            zhimingtezhiaaa[4].zhongwen = "工作狂";
            zhimingtezhiaaa[4].yinwen = "Workaholic";
            zhimingtezhiaaa[5].zhongwen = "幸存者";
            zhimingtezhiaaa[5].yinwen = "Survivor";
            zhimingtezhiaaa[6].zhongwen = "性感";
            zhimingtezhiaaa[6].yinwen = "Sexy";
            zhimingtezhiaaa[7].zhongwen = "慢性病";
            zhimingtezhiaaa[7].yinwen = "Chronic Condition";
            zhimingtezhiaaa[8].zhongwen = "感染者";
            zhimingtezhiaaa[8].yinwen = "Infected";
            zhimingtezhiaaa[9].zhongwen = "冷静";
            zhimingtezhiaaa[9].yinwen = "Composed";
            zhimingtezhiaaa[1].zhongwen = "天才";
            zhimingtezhiaaa[1].yinwen = "Genius";
            zhimingtezhiaaa[11].zhongwen = "明星";
            zhimingtezhiaaa[11].yinwen = "Celebrity";
            zhimingtezhiaaa[12].zhongwen = "布道者";
            zhimingtezhiaaa[12].yinwen = "Saint";
            zhimingtezhiaaa[13].zhongwen = "导师";
            zhimingtezhiaaa[13].yinwen = "Guru";
            zhimingtezhiaaa[14].zhongwen = "信仰者";
            zhimingtezhiaaa[14].yinwen = "Religious";
            zhimingtezhiaaa[15].zhongwen = "刻苦耐劳";
            zhimingtezhiaaa[15].yinwen = "Rugged";
            zhimingtezhiaaa[16].zhongwen = "热情";
            zhimingtezhiaaa[16].yinwen = "Enthusiast";
        }
        /// <summary>
        /// Builds all the model names but returns only entries 1 and 2 (电子厂, 零件厂). The entity
        /// combos therefore list those two, and index 0 there means 电子厂, not jianzhushiti[0].
        /// </summary>
        private string[] jianzhushitiming()
        {
            string[] mingcheng = new string[jianzhushiti.Length];
            for (int i = 0; i < jianzhushiti.Length; i++)
            {
                mingcheng[i] = jianzhushiti[i].mingcheng;
            }
            return new string[] { mingcheng[1], mingcheng[2] };
        }
        //资源部分排号
        private void ziyuan()
        {
            // Every factory panel's entity combo gets this same two-name list.
            string[] shitiming = jianzhushitiming();
            // Each of the eight blocks below follows the same pattern. It sets the captions from
            // wenben, the category and specialist labels and the suggest button text. It then
            // passes each combo its array: specialists, categories, entity names, four build or
            // consumption combos with jianzhuxiaohao and three upkeep combos with weihuxiaohao.
            label37.Text = wenben[0];
            label36.Text = wenben[1];
            label35.Text = wenben[5];
            label34.Text = wenben[2];
            label33.Text = wenben[3];
            label74.Text = "建筑分类";
            label75.Text = "对口专业";
            button9.Text = "建议的水泥厂";
            // The jianyi methods select by position in the arrays passed here, e.g. index 8 in
            // weihuxiaohao is 电 and index 2 in jianzhufenlei is 生产.
            tianjiaxiaohao(comboBox87, duikouzhuanye);
            tianjiaxiaohao(comboBox86, jianzhufenlei);
            tianjiaxiaohao(comboBox43, shitiming);
            // The first jianzhuxiaohao combo is the consumed resource and the next three are
            // build-cost resources, matching the slots shuini reads.
            tianjiaxiaohao(comboBox42, jianzhuxiaohao);
            tianjiaxiaohao(comboBox41, jianzhuxiaohao);
            tianjiaxiaohao(comboBox40, jianzhuxiaohao);
            tianjiaxiaohao(comboBox39, jianzhuxiaohao);
            tianjiaxiaohao(comboBox38, weihuxiaohao);
            tianjiaxiaohao(comboBox37, weihuxiaohao);
            tianjiaxiaohao(comboBox36, weihuxiaohao);
            label42.Text = wenben[0];
            label41.Text = wenben[1];
            label40.Text = wenben[5];
            label39.Text = wenben[2];
            label38.Text = wenben[3];
            label76.Text = "建筑分类";
            label77.Text = "对口专业";
            button10.Text = "建议的金属厂";
            tianjiaxiaohao(comboBox89, duikouzhuanye);
            tianjiaxiaohao(comboBox88, jianzhufenlei);
            // Captions for the build-cost and upkeep groups of the metal panel.
            groupBox27.Text = "建筑消耗";
            groupBox28.Text = "维护消耗";
            tianjiaxiaohao(comboBox51, shitiming);
            tianjiaxiaohao(comboBox50, jianzhuxiaohao);
            tianjiaxiaohao(comboBox49, jianzhuxiaohao);
            tianjiaxiaohao(comboBox48, jianzhuxiaohao);
            tianjiaxiaohao(comboBox47, jianzhuxiaohao);
            tianjiaxiaohao(comboBox46, weihuxiaohao);
            tianjiaxiaohao(comboBox45, weihuxiaohao);
            tianjiaxiaohao(comboBox44, weihuxiaohao);
            label47.Text = wenben[0];
            label46.Text = wenben[1];
            label45.Text = wenben[5];
            label44.Text = wenben[2];
            label43.Text = wenben[3];
            label78.Text = "建筑分类";
            label79.Text = "对口专业";
            button11.Text = "建议的贵金属厂";
            tianjiaxiaohao(comboBox90, jianzhufenlei);
            tianjiaxiaohao(comboBox91, duikouzhuanye);
            groupBox29.Text = "建筑消耗";
            groupBox30.Text = "维护消耗";
            tianjiaxiaohao(comboBox59, shitiming);
            tianjiaxiaohao(comboBox58, jianzhuxiaohao);
            tianjiaxiaohao(comboBox57, jianzhuxiaohao);
            tianjiaxiaohao(comboBox56, jianzhuxiaohao);
            tianjiaxiaohao(comboBox55, jianzhuxiaohao);
            tianjiaxiaohao(comboBox54, weihuxiaohao);
            tianjiaxiaohao(comboBox53, weihuxiaohao);
            tianjiaxiaohao(comboBox52, weihuxiaohao);
            label52.Text = wenben[0];
            label51.Text = wenben[1];
            label50.Text = wenben[5];
            label49.Text = wenben[2];
            label48.Text = wenben[3];
            label80.Text = "建筑分类";
            label81.Text = "对口专业";
            button12.Text = "建议的食品公司";
            tianjiaxiaohao(comboBox92, jianzhufenlei);
            tianjiaxiaohao(comboBox93, duikouzhuanye);
            groupBox31.Text = "建筑消耗";
            groupBox32.Text = "维护消耗";
            tianjiaxiaohao(comboBox67, shitiming);
            tianjiaxiaohao(comboBox66, jianzhuxiaohao);
            tianjiaxiaohao(comboBox65, jianzhuxiaohao);
            tianjiaxiaohao(comboBox64, jianzhuxiaohao);
            tianjiaxiaohao(comboBox63, jianzhuxiaohao);
            tianjiaxiaohao(comboBox62, weihuxiaohao);
            tianjiaxiaohao(comboBox61, weihuxiaohao);
            tianjiaxiaohao(comboBox60, weihuxiaohao);
            label57.Text = wenben[0];
            label56.Text = wenben[1];
            label55.Text = wenben[5];
            label54.Text = wenben[2];
            label53.Text = wenben[3];
            label82.Text = "建筑分类";
            label83.Text = "对口专业";
            button13.Text = "建议的电子厂";
            tianjiaxiaohao(comboBox94, jianzhufenlei);
            tianjiaxiaohao(comboBox95, duikouzhuanye);
            groupBox33.Text = "建筑消耗";
            groupBox34.Text = "维护消耗";
            tianjiaxiaohao(comboBox75, shitiming);
            tianjiaxiaohao(comboBox74, jianzhuxiaohao);
            tianjiaxiaohao(comboBox73, jianzhuxiaohao);
            tianjiaxiaohao(comboBox72, jianzhuxiaohao);
            tianjiaxiaohao(comboBox71, jianzhuxiaohao);
            tianjiaxiaohao(comboBox70, weihuxiaohao);
            tianjiaxiaohao(comboBox69, weihuxiaohao);
            tianjiaxiaohao(comboBox68, weihuxiaohao);
            label62.Text = wenben[0];
            label61.Text = wenben[1];
            label60.Text = wenben[5];
            label59.Text = wenben[2];
            label58.Text = wenben[3];
            label84.Text = "建筑分类";
            label85.Text = "对口专业";
            button14.Text = "建议的零件厂";
            tianjiaxiaohao(comboBox96, jianzhufenlei);
            tianjiaxiaohao(comboBox97, duikouzhuanye);
            groupBox35.Text = "建筑消耗";
            groupBox36.Text = "维护消耗";
            tianjiaxiaohao(comboBox83, shitiming);
            tianjiaxiaohao(comboBox82, jianzhuxiaohao);
            tianjiaxiaohao(comboBox81, jianzhuxiaohao);
            tianjiaxiaohao(comboBox80, jianzhuxiaohao);
            tianjiaxiaohao(comboBox79, jianzhuxiaohao);
            tianjiaxiaohao(comboBox78, weihuxiaohao);
            tianjiaxiaohao(comboBox77, weihuxiaohao);
            tianjiaxiaohao(comboBox76, weihuxiaohao);
            label32.Text = wenben[0];
            label31.Text = wenben[1];
            label30.Text = wenben[5];
            label29.Text = wenben[2];
            label28.Text = wenben[3];
            label86.Text = "建筑分类";
            label87.Text = "对口专业";
            button15.Text = "建议的塑料厂";
            tianjiaxiaohao(comboBox98, jianzhufenlei);
            tianjiaxiaohao(comboBox99, duikouzhuanye);
            groupBox37.Text = "建筑消耗";
            groupBox38.Text = "维护消耗";
            tianjiaxiaohao(comboBox35, shitiming);
            tianjiaxiaohao(comboBox34, jianzhuxiaohao);
            tianjiaxiaohao(comboBox33, jianzhuxiaohao);
            tianjiaxiaohao(comboBox32, jianzhuxiaohao);
            tianjiaxiaohao(comboBox31, jianzhuxiaohao);
            tianjiaxiaohao(comboBox30, weihuxiaohao);
            tianjiaxiaohao(comboBox29, weihuxiaohao);
            tianjiaxiaohao(comboBox28, weihuxiaohao);
            label23.Text = wenben[0];
            label24.Text = wenben[1];
            label25.Text = wenben[5];
            label26.Text = wenben[2];
            label27.Text = wenben[3];
            label88.Text = "建筑分类";
            label89.Text = "对口专业";
            button16.Text = "建议的燃料厂";
            tianjiaxiaohao(comboBox100, jianzhufenlei);
            tianjiaxiaohao(comboBox101, duikouzhuanye);
            groupBox39.Text = "建筑消耗";
            groupBox40.Text = "维护消耗";
            // The fuel panel's combos run upward from comboBox20, unlike the others, and ranliao
            // reads them in this same order.
            tianjiaxiaohao(comboBox20, shitiming);
            tianjiaxiaohao(comboBox21, jianzhuxiaohao);
            tianjiaxiaohao(comboBox22, jianzhuxiaohao);
            tianjiaxiaohao(comboBox23, jianzhuxiaohao);
            tianjiaxiaohao(comboBox24, jianzhuxiaohao);
            tianjiaxiaohao(comboBox25, weihuxiaohao);
            tianjiaxiaohao(comboBox26, weihuxiaohao);
            tianjiaxiaohao(comboBox27, weihuxiaohao);
        }
        /// <summary>
        /// Returns the icon, entity and encyclopedia-image lines of the model whose mingcheng
        /// equals aaa, stopping at the first match. It returns null when nothing matches, including
        /// when aaa is empty.
        /// </summary>
        private string shitifenlei(string aaa)
        {
            string fanhuizhi = null;
            for (int i = 0; i < jianzhushiti.Length; i++)
            {
                if (aaa == jianzhushiti[i].mingcheng)
                {
                    fanhuizhi = fanhuizhi + "'display_icon', \"" + jianzhushiti[i].tubiao + "\"," + Environment.NewLine +
                                                                "'entity', \"" + jianzhushiti[i].jianzhushiti + "\"," + Environment.NewLine +
                                                                "\t'encyclopedia_image', \"" + jianzhushiti[i].baiketup + "\"," + Environment.NewLine;
                    break;
                }
            }
            return fanhuizhi;
        }
        /// <summary>
        /// Maps a shown category to its script key by shared index, e.g. 电力 to "Power". It returns
        /// null for text not in jianzhufenlei.
        /// </summary>
        private string jianzhufenlei3(string aaa)
        {
            string fanhuizhi = null;
            for (int i = 0; i < jianzhufenlei.Length; i++)
            {
                if (jianzhufenlei[i] == aaa)
                {
                    fanhuizhi = jianzhufenlei2[i];
                    break;
                }
            }
            return fanhuizhi;
        }
        /// <summary>
        /// Maps a shown specialist to its script key by shared index, e.g. 医生 to "medic". It
        /// returns null for text not in duikouzhuanye.
        /// </summary>
        private string duikouzhuanye3(string aaa)
        {
            string fanhuizhi = null;
            for (int i = 0; i < duikouzhuanye.Length; i++)
            {
                if (duikouzhuanye[i] == aaa)
                {
                    fanhuizhi = duikouzhuanye2[i];
                    break;
                }
            }
            return fanhuizhi;
        }
        /// <summary>
        /// Builds one building template from a panel snapshot: aaa[0] name base, 1 display name, 2
        /// description, 3 entity name, 4 daily output, 5 consumed resource, 6 consumption amount, 7
        /// category, 8 specialist. Slots 9 to 14 hold three build-cost resource/amount pairs, 15 to
        /// 20 three upkeep pairs and 21 the produced resource.
        /// </summary>
        private string ziyuan(string[] aaa)
        {
            // TryParse sets the value to 0 on bad text, and negatives are raised to 0, so output
            // is never below 0. For example, 120 is written as 120000.
            double chanliang1 = 0;
            double.TryParse(aaa[4], out chanliang1);
            if (chanliang1 < 0) chanliang1 = 0;
            string chanliang = "'production_per_day1', " + (chanliang1*1000) + ","+ Environment.NewLine; //日产量

            // Reusing chanliang1 carries nothing over, since TryParse overwrites it even on
            // failure. Consumption is scaled by 10, so 1 becomes 10.
            double.TryParse(aaa[6], out chanliang1);
            if (chanliang1 < 0) chanliang1 = 0;
            string xiaohao = "'consumption_resource_type', \""+cailiaoleixing(aaa[5])+"\"," +Environment.NewLine+
                                "'consumption_amount'," +(chanliang1*10)+ ","+ Environment.NewLine;

            // Resource and amount alternate, e.g. {金属, "1", 稀金, "1", …, ""}, and both arrays go
            // unchanged to jianzaoxiaohao and weihuxiaohao2.
            string[] jianzao = { aaa[9], aaa[10], aaa[11], aaa[12], aaa[13], aaa[14] };//建造
            string[] weihu = { aaa[15], aaa[16], aaa[17], aaa[18], aaa[19], aaa[20] };//维护
            // The template name is aaa[0] plus a fixed suffix, so each caller's own aaa[0] keeps
            // the eight factories' names distinct within one output. shitifenlei, jianzhufenlei3
            // and duikouzhuanye3 return null on no match. Concatenation turns that null into
            // nothing, so an unmatched entity drops its three lines and an unmatched category or
            // specialist gives an empty quoted value. Storage, build points, power, worker count
            // and shifts are the same for every factory.
            return " PlaceObj('ModItemBuildingTemplate', {" + Environment.NewLine +
"   'name', \""+aaa[0]+ "ASWQA006\"," + Environment.NewLine +
"\t'template_class', \"MachinePartsFactory\"," + Environment.NewLine +
"\t'resource_produced1', \""+cailiaoleixing(aaa[21]) + "\"," + Environment.NewLine +
"\t'max_storage1', 20000," + Environment.NewLine +
"\t'pin_rollover_hint', T{ 672862938246, --[[ModItemBuildingTemplate 0MFactory1 pin_rollover_hint]] \" <image UI/Infopanel/left_click.tga 1400> Select\"}," + Environment.NewLine +
"\t'pin_rollover_hint_xbox', T{ 739118226324, --[[ModItemBuildingTemplate 0MFactory1 pin_rollover_hint_xbox]] \" <image UI/PS4/Cross.tga> View\"}," + Environment.NewLine +
jianzaoxiaohao(jianzao) + weihuxiaohao2(weihu) +
shitifenlei(aaa[3]) +
xiaohao +
chanliang + //日产量
"\t'build_points', 7000," + Environment.NewLine +
"\t'require_prefab', true," + Environment.NewLine +
"\t'dome_required', true," + Environment.NewLine +
"\t'display_name', T{ 718959037775, --[[ModItemBuildingTemplate 0MFactory1 display_name]] \"<color 0 255 0>"+aaa[1] + "</color>\"}," + Environment.NewLine +
"\t'display_name_pl', T{ 428708491940, --[[ModItemBuildingTemplate 0MFactory1 display_name_pl]] \"" + aaa[1] + "\"}," + Environment.NewLine +
"\t'description', T{ 961957954096, --[[ModItemBuildingTemplate 0MFactory1 description]] \"" + aaa[2] + "\"}," + Environment.NewLine +
"\t'build_category',\""+jianzhufenlei3(aaa[7]) + "\"," + Environment.NewLine +
"\t'build_pos', -1," + Environment.NewLine +
"\t'label1',\"InsideBuildings\"," + Environment.NewLine +
"\t'palettes', \"MachineParts\"," + Environment.NewLine +
"\t'demolish_sinking', range(15, 25)," + Environment.NewLine +
"\t'demolish_tilt_angle', range(300, 600)," + Environment.NewLine +
"\t'demolish_debris', 85," + Environment.NewLine +
"\t'electricity_consumption', 3000," + Environment.NewLine +
"\t'enabled_shift_2', false," + Environment.NewLine +
"\t'enabled_shift_3', false," + Environment.NewLine +
"\t'max_workers', 3," + Environment.NewLine +
"\t'specialist', \""+duikouzhuanye3(aaa[8]) + "\"," + Environment.NewLine +
"})," + Environment.NewLine;
        }
        /// <summary>
        /// Adds a factory block for each panel whose name box is filled, in the order 水泥, 金属, 稀金,
        /// 食物, 电子, 零件, 塑料, 燃料. It returns null when none are filled, which adds nothing to
        /// items.lua.
        /// </summary>
        private string shengchengziyuan()
        {
            string fanhuizhi = null;
            if (textBox68.Text!= string.Empty)
            fanhuizhi = fanhuizhi + shuini();
            if (textBox78.Text != string.Empty)
                fanhuizhi = fanhuizhi + jinshu();
            if (textBox88.Text != string.Empty)
                fanhuizhi = fanhuizhi + guijinshu();
            if (textBox98.Text != string.Empty)
                fanhuizhi = fanhuizhi + shiwu();
            if (textBox108.Text != string.Empty)
                fanhuizhi = fanhuizhi + dianzi();
            if (textBox118.Text != string.Empty)
                fanhuizhi = fanhuizhi + lingjian();
            if (textBox58.Text != string.Empty)
                fanhuizhi = fanhuizhi + suliao();
            if (textBox39.Text != string.Empty)
                fanhuizhi = fanhuizhi + ranliao();
            return fanhuizhi;
        }
        /// <summary>
        /// Copies the 水泥 panel into ziyuan's slot layout; the produced resource is given by its
        /// Chinese name 水泥 in aaa[21].
        /// </summary>
        private string shuini()//水泥
        {
            string[] aaa = new string[30];
            aaa[0] = "shuinide";
            aaa[1] = textBox68.Text;
            aaa[2] = textBox67.Text;
            aaa[3] = comboBox43.Text;
            aaa[4] = textBox66.Text;
            aaa[5] = comboBox42.Text;
            aaa[6] = textBox65.Text;
            aaa[7] = comboBox86.Text;
            aaa[8] = comboBox87.Text;
            aaa[9] = comboBox41.Text;
            aaa[10] = textBox64.Text;
            aaa[11] = comboBox40.Text;
            aaa[12] = textBox63.Text;
            aaa[13] = comboBox39.Text;
            aaa[14] = textBox60.Text;
            aaa[15] = comboBox38.Text;
            aaa[16] = textBox61.Text;
            aaa[17] = comboBox37.Text;
            aaa[18] = textBox62.Text;
            aaa[19] = comboBox36.Text;
            aaa[20] = textBox59.Text;
            aaa[21] = "水泥";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Same slot layout as shuini, read from the 金属 panel; aaa[0] differs so the template name
        /// is distinct.
        /// </summary>
        private string jinshu()//金属
        {
            string[] aaa = new string[30];
            aaa[0] = "Jindafa";
            aaa[1] = textBox78.Text;
            aaa[2] = textBox77.Text;
            aaa[3] = comboBox51.Text;
            aaa[4] = textBox76.Text;
            aaa[5] = comboBox50.Text;
            aaa[6] = textBox75.Text;
            aaa[7] = comboBox88.Text;
            aaa[8] = comboBox89.Text;
            aaa[9] = comboBox49.Text;
            aaa[10] = textBox74.Text;
            aaa[11] = comboBox48.Text;
            aaa[12] = textBox73.Text;
            aaa[13] = comboBox47.Text;
            aaa[14] = textBox70.Text;
            aaa[15] = comboBox46.Text;
            aaa[16] = textBox71.Text;
            aaa[17] = comboBox45.Text;
            aaa[18] = textBox72.Text;
            aaa[19] = comboBox44.Text;
            aaa[20] = textBox69.Text;
            aaa[21] = "金属";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Same slot layout, read from the 稀金 panel.
        /// </summary>
        private string guijinshu()
        {
            string[] aaa = new string[30];
            aaa[0] = "xxxxfa";
            aaa[1] = textBox88.Text;
            aaa[2] = textBox87.Text;
            aaa[3] = comboBox59.Text;
            aaa[4] = textBox86.Text;
            aaa[5] = comboBox58.Text;
            aaa[6] = textBox85.Text;
            aaa[7] = comboBox90.Text;
            aaa[8] = comboBox91.Text;
            aaa[9] = comboBox57.Text;
            aaa[10] = textBox84.Text;
            aaa[11] = comboBox56.Text;
            aaa[12] = textBox83.Text;
            aaa[13] = comboBox55.Text;
            aaa[14] = textBox80.Text;
            aaa[15] = comboBox54.Text;
            aaa[16] = textBox81.Text;
            aaa[17] = comboBox53.Text;
            aaa[18] = textBox82.Text;
            aaa[19] = comboBox52.Text;
            aaa[20] = textBox79.Text;
            aaa[21] = "稀金";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Fills the 水泥 panel with a suggested factory. It uses the 电子厂 model, outputs 120 a day,
        /// consumes 1 金属, falls under 生产 and takes a 植物学家. It costs 1 金属 and 1 稀金 to build and uses
        /// 1 电 as upkeep.
        /// </summary>
        private void jianyishuini()
        {
            textBox68.Text = jianzhuxiaohao[0]+"厂";
            textBox67.Text = "这是一间"+ jianzhuxiaohao[0] + "厂";
            textBox66.Text = "120";
            // Index 0 of jianzhushitiming's list is 电子厂.
            comboBox43.SelectedIndex = 0;
            comboBox42.SelectedIndex = 1;
            textBox65.Text = "1";
            comboBox86.SelectedIndex= 2;
            comboBox87.SelectedIndex =4;
            comboBox41.SelectedIndex = 1;
            textBox64.Text = "1";
            comboBox40.SelectedIndex = 2;
            textBox63.Text = "1";
            // Clearing the third build amount and the other upkeep amounts keeps values from
            // earlier edits out of the suggestion.
            textBox60.Text = "";
            comboBox38.SelectedIndex = 8;
            textBox61.Text = "1";
            textBox62.Text = "";
            textBox59.Text = "";
        }
        /// <summary>
        /// Suggested 金属 factory: consumes 稀金 (index 2), takes a 地质学家 (index 3) and costs 稀金 and 水泥
        /// to build, 1 each.
        /// </summary>
        private void jianyijinshu()
        {
            textBox78.Text = jianzhuxiaohao[1] + "厂";
            textBox77.Text = "这是一间" + jianzhuxiaohao[1] + "厂";
            textBox76.Text = "120";
            comboBox51.SelectedIndex = 0;
            comboBox50.SelectedIndex = 2;
            textBox75.Text = "1";
            comboBox88.SelectedIndex = 2;
            comboBox89.SelectedIndex = 3;
            comboBox49.SelectedIndex = 2;
            textBox74.Text = "1";
            comboBox48.SelectedIndex = 0;
            textBox73.Text = "1";
            textBox70.Text = "";
            comboBox46.SelectedIndex = 8;
            textBox71.Text = "1";
            textBox72.Text = "";
            textBox69.Text = "";
        }
        /// <summary>
        /// Suggested 稀金 factory: consumes 水泥, takes a 地质学家 and costs 水泥 and 金属 to build, 1 each,
        /// with 1 电 upkeep.
        /// </summary>
        private void jianyiguijinshu()
        {
            textBox88.Text = jianzhuxiaohao[2] + "厂";
            textBox87.Text = "这是一间" + jianzhuxiaohao[2] + "厂";
            textBox86.Text = "120";
            comboBox59.SelectedIndex = 0;
            comboBox58.SelectedIndex = 0;
            textBox85.Text = "1";
            comboBox90.SelectedIndex = 2;
            comboBox91.SelectedIndex = 3;
            comboBox57.SelectedIndex = 0;
            textBox84.Text = "1";
            comboBox56.SelectedIndex = 1;
            textBox83.Text = "1";
            textBox80.Text = "";
            comboBox54.SelectedIndex = 8;
            textBox81.Text = "1";
            textBox82.Text = "";
            textBox79.Text = "";
        }
        /// <summary>
        /// Suggested 食物 factory: consumes 稀金, takes a 植物学家 and costs 电子, 零件 and 塑料, 1 each, the
        /// only suggestion besides 燃料 that fills all three build slots.
        /// </summary>
        private void jianyishiwu()
        {
            textBox98.Text = jianzhuxiaohao[3] + "厂";
            textBox97.Text = "这是一间" + jianzhuxiaohao[3] + "厂";
            textBox96.Text = "120";
            comboBox67.SelectedIndex = 0;
            comboBox66.SelectedIndex = 2;
            textBox95.Text = "1";
            comboBox92.SelectedIndex = 2;
            comboBox93.SelectedIndex = 4;
            comboBox65.SelectedIndex = 4;
            textBox94.Text = "1";
            comboBox64.SelectedIndex = 5;
            textBox93.Text = "1";
            comboBox63.SelectedIndex = 6;
            textBox90.Text = "1";
            comboBox62.SelectedIndex = 8;
            textBox91.Text = "1";
            textBox92.Text = "";
            textBox89.Text = "";
        }
        /// <summary>
        /// Suggested 电子 factory: uses the 零件厂 model (index 1), consumes 零件, takes a 科学家 and costs
        /// 零件 and 塑料 to build.
        /// </summary>
        private void jianyidianzi()
        {
            textBox108.Text = jianzhuxiaohao[4] + "厂";
            textBox107.Text = "这是一间" + jianzhuxiaohao[4] + "厂";
            textBox106.Text = "120";
            comboBox75.SelectedIndex = 1;
            comboBox74.SelectedIndex = 5;
            textBox105.Text = "1";
            comboBox94.SelectedIndex = 2;
            comboBox95.SelectedIndex = 0;
            comboBox73.SelectedIndex = 5;
            textBox104.Text = "1";
            comboBox72.SelectedIndex = 6;
            textBox103.Text = "1";
            textBox100.Text = "";
            comboBox70.SelectedIndex = 8;
            textBox101.Text = "1";
            textBox102.Text = "";
            textBox99.Text = "";
        }
        /// <summary>
        /// Suggested 零件 factory: 零件厂 model, consumes 塑料, takes a 工程师 and costs 塑料 and 电子 to build.
        /// </summary>
        private void jianyilingjian()
        {
            textBox118.Text = jianzhuxiaohao[5] + "厂";
            textBox117.Text = "这是一间" + jianzhuxiaohao[5] + "厂";
            textBox116.Text = "120";
            comboBox83.SelectedIndex = 1;
            comboBox82.SelectedIndex = 6;
            textBox115.Text = "1";
            comboBox96.SelectedIndex = 2;
            comboBox97.SelectedIndex = 1;
            comboBox81.SelectedIndex = 6;
            textBox114.Text = "1";
            comboBox80.SelectedIndex = 4;
            textBox113.Text = "1";
            textBox110.Text = "";
            comboBox78.SelectedIndex = 8;
            textBox111.Text = "1";
            textBox112.Text = "";
            textBox109.Text = "";
        }
        /// <summary>
        /// Suggested 塑料 factory: 零件厂 model, consumes 电子, takes a 科学家 and costs 电子 and 零件 to build.
        /// </summary>
        private void jianyisuliao()
        {
            textBox58.Text = jianzhuxiaohao[6] + "厂";
            textBox57.Text = "这是一间" + jianzhuxiaohao[6] + "厂";
            textBox56.Text = "120";
            comboBox35.SelectedIndex = 1;
            comboBox34.SelectedIndex = 4;
            textBox55.Text = "1";
            comboBox98.SelectedIndex = 2;
            comboBox99.SelectedIndex = 0;
            comboBox33.SelectedIndex = 4;
            textBox54.Text = "1";
            comboBox32.SelectedIndex = 5;
            textBox53.Text = "1";
            textBox50.Text = "";
            comboBox30.SelectedIndex = 8;
            textBox51.Text = "1";
            textBox52.Text = "";
            textBox49.Text = "";
        }
        /// <summary>
        /// Suggested 燃料 factory: 零件厂 model, consumes 稀金, takes a 工程师 and costs 水泥, 金属 and 稀金 to
        /// build, 1 each, with 1 电 upkeep.
        /// </summary>
        private void jianyiranliao()
        {
            textBox39.Text = jianzhuxiaohao[7] + "厂";
            textBox40.Text = "这是一间" + jianzhuxiaohao[7] + "厂";
            textBox41.Text = "120";
            comboBox20.SelectedIndex = 1;
            comboBox21.SelectedIndex = 2;
            textBox42.Text = "1";
            comboBox100.SelectedIndex = 2;
            comboBox101.SelectedIndex = 1;
            comboBox22.SelectedIndex = 0;
            textBox43.Text = "1";
            comboBox23.SelectedIndex = 1;
            textBox44.Text = "1";
            comboBox24.SelectedIndex = 2;
            textBox45.Text = "1";
            comboBox25.SelectedIndex = 8;
            textBox46.Text = "1";
            textBox47.Text = "";
            textBox48.Text = "";
        }
        /// <summary>
        /// Same slot layout, read from the 食物 panel.
        /// </summary>
        private string shiwu()
        {
            string[] aaa = new string[30];
            aaa[0] = "shiwudafdasfa";
            aaa[1] = textBox98.Text;
            aaa[2] = textBox97.Text;
            aaa[3] = comboBox67.Text;
            aaa[4] = textBox96.Text;
            aaa[5] = comboBox66.Text;
            aaa[6] = textBox95.Text;
            aaa[7] = comboBox92.Text;
            aaa[8] = comboBox93.Text;
            aaa[9] = comboBox65.Text;
            aaa[10] = textBox94.Text;
            aaa[11] = comboBox64.Text;
            aaa[12] = textBox93.Text;
            aaa[13] = comboBox63.Text;
            aaa[14] = textBox90.Text;
            aaa[15] = comboBox62.Text;
            aaa[16] = textBox91.Text;
            aaa[17] = comboBox61.Text;
            aaa[18] = textBox92.Text;
            aaa[19] = comboBox60.Text;
            aaa[20] = textBox89.Text;
            aaa[21] = "食物";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Same slot layout, read from the 电子 panel.
        /// </summary>
        private string dianzi()
        {
            string[] aaa = new string[30];
            aaa[0] = "dianzi";
            aaa[1] = textBox108.Text;
            aaa[2] = textBox107.Text;
            aaa[3] = comboBox75.Text;
            aaa[4] = textBox106.Text;
            aaa[5] = comboBox74.Text;
            aaa[6] = textBox105.Text;
            aaa[7] = comboBox94.Text;
            aaa[8] = comboBox95.Text;
            aaa[9] = comboBox73.Text;
            aaa[10] = textBox104.Text;
            aaa[11] = comboBox72.Text;
            aaa[12] = textBox103.Text;
            aaa[13] = comboBox71.Text;
            aaa[14] = textBox100.Text;
            aaa[15] = comboBox70.Text;
            aaa[16] = textBox101.Text;
            aaa[17] = comboBox69.Text;
            aaa[18] = textBox102.Text;
            aaa[19] = comboBox68.Text;
            aaa[20] = textBox99.Text;
            aaa[21] = "电子";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Same slot layout, read from the 零件 panel.
        /// </summary>
        private string lingjian()
        {
            string[] aaa = new string[30];
            aaa[0] = "lingjianfdasf";
            aaa[1] = textBox118.Text;
            aaa[2] = textBox117.Text;
            aaa[3] = comboBox83.Text;
            aaa[4] = textBox116.Text;
            aaa[5] = comboBox82.Text;
            aaa[6] = textBox115.Text;
            aaa[7] = comboBox96.Text;
            aaa[8] = comboBox97.Text;
            aaa[9] = comboBox81.Text;
            aaa[10] = textBox114.Text;
            aaa[11] = comboBox80.Text;
            aaa[12] = textBox113.Text;
            aaa[13] = comboBox79.Text;
            aaa[14] = textBox110.Text;
            aaa[15] = comboBox78.Text;
            aaa[16] = textBox111.Text;
            aaa[17] = comboBox77.Text;
            aaa[18] = textBox112.Text;
            aaa[19] = comboBox76.Text;
            aaa[20] = textBox109.Text;
            aaa[21] = "零件";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Same slot layout, read from the 塑料 panel.
        /// </summary>
        private string suliao()
        {
            string[] aaa = new string[30];
            aaa[0] = "suliaodfa";
            aaa[1] = textBox58.Text;
            aaa[2] = textBox57.Text;
            aaa[3] = comboBox35.Text;
            aaa[4] = textBox56.Text;
            aaa[5] = comboBox34.Text;
            aaa[6] = textBox55.Text;
            aaa[7] = comboBox98.Text;
            aaa[8] = comboBox99.Text;
            aaa[9] = comboBox33.Text;
            aaa[10] = textBox54.Text;
            aaa[11] = comboBox32.Text;
            aaa[12] = textBox53.Text;
            aaa[13] = comboBox31.Text;
            aaa[14] = textBox50.Text;
            aaa[15] = comboBox30.Text;
            aaa[16] = textBox51.Text;
            aaa[17] = comboBox29.Text;
            aaa[18] = textBox52.Text;
            aaa[19] = comboBox28.Text;
            aaa[20] = textBox49.Text;
            aaa[21] = "塑料";
            return ziyuan(aaa);
        }
        /// <summary>
        /// Same slot layout, read from the 燃料 panel, whose controls are numbered upward from
        /// comboBox20 and textBox39.
        /// </summary>
        private string ranliao()
        {
            string[] aaa = new string[30];
            aaa[0] = "ranliaofdfs";
            aaa[1] = textBox39.Text;
            aaa[2] = textBox40.Text;
            aaa[3] = comboBox20.Text;
            aaa[4] = textBox41.Text;
            aaa[5] = comboBox21.Text;
            aaa[6] = textBox42.Text;
            aaa[7] = comboBox100.Text;
            aaa[8] = comboBox101.Text;
            aaa[9] = comboBox22.Text;
            aaa[10] = textBox43.Text;
            aaa[11] = comboBox23.Text;
            aaa[12] = textBox44.Text;
            aaa[13] = comboBox24.Text;
            aaa[14] = textBox45.Text;
            aaa[15] = comboBox25.Text;
            aaa[16] = textBox46.Text;
            aaa[17] = comboBox26.Text;
            aaa[18] = textBox47.Text;
            aaa[19] = comboBox27.Text;
            aaa[20] = textBox48.Text;
            aaa[21] = "燃料";
            return ziyuan(aaa);
        }
    }
}
