using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 多窗口1.Tests
{
    /// <summary>
    /// Each test opens Form3 as Program does, in a working directory of its own. A timer closes
    /// the notice box and every other dialog; the number dialog is answered with shuru when set.
    /// </summary>
    public class Form3Tests : IDisposable
    {
        const string morenlujing = "C:\\Users\\Administrator\\AppData\\Roaming\\Surviving Mars\\Mods";
        readonly string mulu = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Timer dingshiqi = new Timer { Interval = 50 };
        readonly Form3 f = new Form3();
        string shuru;
        int duihuakuang;

        public Form3Tests()
        {
            Directory.CreateDirectory(mulu);
            Environment.CurrentDirectory = mulu;
            dingshiqi.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(o => o != f).ToList())
                {
                    duihuakuang++;
                    if (shuru != null && d is shujutianrutishikuang)
                    {
                        Get<TextBox>(d, "shuzhitxt").Text = shuru;
                        Get<Button>(d, "querDing").PerformClick();
                    }
                    d.Close();
                }
            };
            dingshiqi.Start();
            f.Show();
        }

        public void Dispose()
        {
            dingshiqi.Stop();
            f.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(mulu, true);
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        T C<T>(string name)
        {
            return Get<T>(f, name);
        }

        string Text(string name)
        {
            return C<Control>(name).Text;
        }

        void Click(int panel, string button)
        {
            C<ListBox>("listBox4").SelectedIndex = panel;
            C<Button>(button).PerformClick();
        }

        void DoubleClick(string list, string item)
        {
            C<ListBox>(list).SelectedItem = item;
            typeof(Form3).GetMethod(list + "_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
        }

        /// <summary>
        /// 生成MOD into mulu, without opening the folder; returns items.lua of the mod named modming.
        /// </summary>
        string Generate(string modming)
        {
            C<CheckBox>("checkBox2").Checked = false;
            C<Button>("button5").PerformClick();
            return File.ReadAllText(Path.Combine(mulu, modming, "items.lua"));
        }

        [Fact]
        public void StartListsThePanelsFillsTheCombosAndSavesTheDefaultFolder()
        {
            GroupBox[] td = C<GroupBox[]>("td");
            Assert.Equal(C<string[]>("tdstr"), C<ListBox>("listBox4").Items.Cast<string>());
            Assert.Equal(12, td.Length);
            Assert.Equal(new[] { td[0] }, td.Where(g => g.Visible));
            foreach (string look in new[] { "comboBox43", "comboBox51", "comboBox59", "comboBox67", "comboBox75", "comboBox83", "comboBox35", "comboBox20" })
            {
                Assert.Equal(new[] { "电子厂", "零件厂" }, C<ComboBox>(look).Items.Cast<string>());
            }
            foreach (FieldInfo combo in typeof(Form3).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(ComboBox)))
            {
                Assert.NotEmpty(((ComboBox)combo.GetValue(f)).Items);
            }
            Assert.Equal(morenlujing, File.ReadAllText("MOD路径").Trim());
            Assert.Equal(morenlujing, Text("textBox127"));
            Assert.Equal(1, duihuakuang);
        }

        [Fact]
        public void SelectingAPanelShowsOnlyThatPanel()
        {
            GroupBox[] td = C<GroupBox[]>("td");
            C<ListBox>("listBox4").SelectedIndex = 5;
            Assert.Equal(new[] { td[5] }, td.Where(g => g.Visible));
            Assert.Equal("金属厂", td[5].Text);
        }

        [Fact]
        public void DescriptionSuggestionFillsTheModBoxes()
        {
            Click(0, "button1");
            Assert.Equal("简单的MOD", Text("textBox1"));
            Assert.Equal("简单的MOD工具默认生成", Text("textBox2"));
            Assert.Equal("简单的MOD工具", Text("textBox3"));
        }

        [Fact]
        public void SponsorSuggestionFillsTheSponsorAndItsTrait()
        {
            Click(1, "button4");
            Assert.Equal("3DM", Text("textBox4"));
            Assert.Equal("8000", Text("textBox5"));
            Assert.Equal("3000", Text("textBox8"));
            Assert.Equal("工作狂", Text("comboBox1"));
        }

        [Fact]
        public void PowerOxygenWaterSuggestionFillsTheThreeBuildings()
        {
            Click(3, "button7");
            Assert.Equal(new[] { "电", "氧", "水" }, new[] { Text("textBox9"), Text("textBox28"), Text("textBox38") });
            Assert.Equal("100", Text("textBox18"));
            Assert.Equal("金属", Text("comboBox2"));
            Assert.Equal(new[] { "水", "电", "氧" }, new[] { Text("comboBox5"), Text("comboBox10"), Text("comboBox16") });
        }

        [Fact]
        public void CropSuggestionFillsTheCropPanel()
        {
            Click(2, "button8");
            Assert.Equal("玉米", Text("textBox119"));
            Assert.Equal("这是玉米", Text("textBox120"));
            Assert.Equal("10", Text("textBox121"));
            Assert.Equal("-2", Text("textBox126"));
            Assert.Equal("传统农场:FarmConventional", Text("comboBox85"));
        }

        [Fact]
        public void FactorySuggestionFillsThePartsFactory()
        {
            Click(9, "button14");
            Assert.Equal("零件厂", Text("textBox118"));
            Assert.Equal("零件厂", Text("comboBox83"));
            Assert.Equal("塑料", Text("comboBox82"));
            Assert.Equal("生产", Text("comboBox96"));
            Assert.Equal("工程师", Text("comboBox97"));
            Assert.Equal("电", Text("comboBox78"));
        }

        [Fact]
        public void GenerateAfterAllSuggestionsWritesTheWholeMod()
        {
            C<TextBox>("textBox127").Text = mulu;
            C<Button>("button6").PerformClick();
            string items = Generate("简单的MOD");
            Assert.Contains("'title', \"简单的MOD\",", File.ReadAllText(Path.Combine(mulu, "简单的MOD", "metadata.lua")));
            Assert.StartsWith("return {", items);
            foreach (string line in new[] { "'funding', 8000,", "'rocket_price', 3000000000,", "'trait', \"Workaholic\",",
                "'funding_per_tech', 100,", "'funding_per_breakthrough', 300,", "'research_points', 1000,",
                "\"0StirlingGenerator1\"", "\"0MOXIE1\"", "\"0MoistureVaporator1\"",
                "'FarmClass', \"FarmConventional\",", "'ResourceAmount', 10000,", "'SoilEffect', -2," })
            {
                Assert.Contains(line, items);
            }
            Assert.DoesNotContain("initial_techs_unlocked", items);
            Assert.Equal(8, Regex.Matches(items, "ASWQA006").Count);
            Assert.Equal(mulu, File.ReadAllText("MOD路径"));
            Assert.Equal(1, duihuakuang);
        }

        [Fact]
        public void PowerOutputOutOfRangeWritesNothing()
        {
            C<TextBox>("textBox127").Text = mulu;
            Click(3, "button7");
            C<TextBox>("textBox18").Text = "20000";
            C<CheckBox>("checkBox2").Checked = false;
            C<Button>("button5").PerformClick();
            Assert.Equal(2, duihuakuang);
            Assert.Empty(Directory.GetDirectories(mulu));
            Assert.Equal(morenlujing, File.ReadAllText("MOD路径").Trim());
        }

        [Fact]
        public void AttributeAddedThenRemovedIsNotWritten()
        {
            C<TextBox>("textBox127").Text = mulu;
            C<TextBox>("textBox1").Text = "m";
            C<TextBox>("textBox4").Text = "s";
            DoubleClick("listBox2", "申请者价格");
            shuru = "七";
            DoubleClick("listBox2", "申请者价格");
            Assert.Empty(C<ListBox>("listBox1").Items);
            shuru = "7";
            DoubleClick("listBox2", "初始解锁科技");
            DoubleClick("listBox2", "每日研究点数");
            Assert.Equal(new[] { "初始解锁科技:+7", "每日研究点数:+7" }, C<ListBox>("listBox1").Items.Cast<string>());
            DoubleClick("listBox1", "初始解锁科技:+7");
            Assert.Contains("初始解锁科技", C<ListBox>("listBox2").Items.Cast<string>());
            string items = Generate("m");
            Assert.Contains("'research_points', 7,", items);
            Assert.DoesNotContain("initial_techs_unlocked", items);
            Assert.DoesNotContain("'trait'", items);
        }

        [Fact]
        public void BuildingsWithAnEmptyNameAreLeftOutAndAnEmptyFolderIsTheWorkingDirectory()
        {
            C<Button>("button6").PerformClick();
            C<TextBox>("textBox127").Text = "";
            foreach (string name in new[] { "textBox68", "textBox9", "textBox4", "textBox119" })
            {
                C<TextBox>(name).Text = "";
            }
            string items = Generate("简单的MOD");
            Assert.Equal(7, Regex.Matches(items, "ASWQA006").Count);
            foreach (string left in new[] { "shuinide", "0StirlingGenerator1", "ModItemMissionSponsor", "ModItemCrop" })
            {
                Assert.DoesNotContain(left, items);
            }
            Assert.Contains("0MOXIE1", items);
            Assert.Equal("", File.ReadAllText("MOD路径"));
        }
    }
}
