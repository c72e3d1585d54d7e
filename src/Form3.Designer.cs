using System.Drawing;
using System.Windows.Forms;

namespace 多窗口1
{
    partial class Form3
    {
        private System.Windows.Forms.Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13, label14, label15, label16, label17, label18, label19, label20, label21, label22, label23, label24, label25, label26, label27, label28, label29, label30, label31, label32, label33, label34, label35, label36, label37, label38, label39, label40, label41, label42, label43, label44, label45, label46, label47, label48, label49, label50, label51, label52, label53, label54, label55, label56, label57, label58, label59, label60, label61, label62, label63, label64, label65, label66, label67, label68, label69, label70, label71, label72, label73, label74, label75, label76, label77, label78, label79, label80, label81, label82, label83, label84, label85, label86, label87, label88, label89;
        private System.Windows.Forms.TextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox10, textBox11, textBox12, textBox13, textBox14, textBox15, textBox16, textBox17, textBox18, textBox19, textBox20, textBox21, textBox22, textBox23, textBox24, textBox25, textBox26, textBox27, textBox28, textBox29, textBox30, textBox31, textBox32, textBox33, textBox34, textBox35, textBox36, textBox37, textBox38, textBox39, textBox40, textBox41, textBox42, textBox43, textBox44, textBox45, textBox46, textBox47, textBox48, textBox49, textBox50, textBox51, textBox52, textBox53, textBox54, textBox55, textBox56, textBox57, textBox58, textBox59, textBox60, textBox61, textBox62, textBox63, textBox64, textBox65, textBox66, textBox67, textBox68, textBox69, textBox70, textBox71, textBox72, textBox73, textBox74, textBox75, textBox76, textBox77, textBox78, textBox79, textBox80, textBox81, textBox82, textBox83, textBox84, textBox85, textBox86, textBox87, textBox88, textBox89, textBox90, textBox91, textBox92, textBox93, textBox94, textBox95, textBox96, textBox97, textBox98, textBox99, textBox100, textBox101, textBox102, textBox103, textBox104, textBox105, textBox106, textBox107, textBox108, textBox109, textBox110, textBox111, textBox112, textBox113, textBox114, textBox115, textBox116, textBox117, textBox118, textBox119, textBox120, textBox121, textBox122, textBox123, textBox124, textBox125, textBox126, textBox127;
        private System.Windows.Forms.ComboBox comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8, comboBox9, comboBox10, comboBox11, comboBox12, comboBox13, comboBox14, comboBox15, comboBox16, comboBox17, comboBox18, comboBox19, comboBox20, comboBox21, comboBox22, comboBox23, comboBox24, comboBox25, comboBox26, comboBox27, comboBox28, comboBox29, comboBox30, comboBox31, comboBox32, comboBox33, comboBox34, comboBox35, comboBox36, comboBox37, comboBox38, comboBox39, comboBox40, comboBox41, comboBox42, comboBox43, comboBox44, comboBox45, comboBox46, comboBox47, comboBox48, comboBox49, comboBox50, comboBox51, comboBox52, comboBox53, comboBox54, comboBox55, comboBox56, comboBox57, comboBox58, comboBox59, comboBox60, comboBox61, comboBox62, comboBox63, comboBox64, comboBox65, comboBox66, comboBox67, comboBox68, comboBox69, comboBox70, comboBox71, comboBox72, comboBox73, comboBox74, comboBox75, comboBox76, comboBox77, comboBox78, comboBox79, comboBox80, comboBox81, comboBox82, comboBox83, comboBox84, comboBox85, comboBox86, comboBox87, comboBox88, comboBox89, comboBox90, comboBox91, comboBox92, comboBox93, comboBox94, comboBox95, comboBox96, comboBox97, comboBox98, comboBox99, comboBox100, comboBox101;
        private System.Windows.Forms.GroupBox groupBox4, groupBox5, groupBox6, groupBox7, groupBox8, groupBox9, groupBox10, groupBox11, groupBox12, groupBox13, groupBox14, groupBox15, groupBox16, groupBox17, groupBox24, groupBox25, groupBox26, groupBox27, groupBox28, groupBox29, groupBox30, groupBox31, groupBox32, groupBox33, groupBox34, groupBox35, groupBox36, groupBox37, groupBox38, groupBox39, groupBox40;
        private System.Windows.Forms.Button button1, button2, button3, button4, button5, button6, button7, button8, button9, button10, button11, button12, button13, button14, button15, button16;
        private System.Windows.Forms.ListBox listBox1, listBox2, listBox4;
        private System.Windows.Forms.CheckBox checkBox1, checkBox2;

        /// <summary>
        /// Creates every control of the window. The twelve panels (td in Form3_Load) share one spot
        /// and listBox4 shows one at a time; the rows of each panel are placed by the helpers below.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            groupBox4 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox17 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox24 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox8 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox11 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox12 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox13 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox14 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox15 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox16 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox10 = tianjia<GroupBox>(this, 150, 50, 600, 400);
            groupBox9 = tianjia<GroupBox>(this, 150, 50, 600, 400);

            // MOD说明
            hang(groupBox4, 25, out label1, out textBox1, bw: 300);
            hang(groupBox4, 55, out label2, out textBox3, bw: 300);
            hang(groupBox4, 85, out label3, out textBox2, bw: 300);
            textBox2.Multiline = true;
            textBox2.Height = 50;
            button1 = anniu(groupBox4, 420, 23, button1_Click);
            label5 = tianjia<Label>(groupBox4, 10, 150, 200);
            listBox2 = tianjia<ListBox>(groupBox4, 10, 175, 200, 200);
            label4 = tianjia<Label>(groupBox4, 230, 150, 200);
            listBox1 = tianjia<ListBox>(groupBox4, 230, 175, 200, 200);
            button2 = anniu(groupBox4, 450, 175, button2_Click);
            listBox2.SelectedIndexChanged += listBox2_SelectedIndexChanged;
            listBox2.MouseDoubleClick += listBox2_MouseDoubleClick;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            listBox1.MouseDoubleClick += listBox1_MouseDoubleClick;

            // 赞助商
            hang(groupBox17, 25, out label6, out textBox4);
            hang(groupBox17, 55, out label7, out textBox5);
            hang(groupBox17, 85, out label8, out textBox6);
            hang(groupBox17, 115, out label9, out textBox7);
            hang(groupBox17, 145, out label10, out textBox8);
            hang(groupBox17, 175, out label73, out comboBox1);
            button4 = anniu(groupBox17, 300, 23, button4_Click);
            button3 = tianjia<Button>(groupBox17, 300, 60, 130, 28);

            // 农场作物
            hang(groupBox24, 25, out label63, out textBox119);
            hang(groupBox24, 55, out label64, out textBox120);
            hang(groupBox24, 85, out label65, out comboBox84);
            hang(groupBox24, 115, out label66, out textBox121);
            hang(groupBox24, 145, out label67, out textBox122);
            hang(groupBox24, 175, out label68, out textBox123);
            hang(groupBox24, 205, out label69, out textBox124);
            hang(groupBox24, 235, out label70, out comboBox85);
            hang(groupBox24, 265, out label71, out textBox126);
            button8 = anniu(groupBox24, 300, 23, button8_Click);

            // 电氧水: name, description, encyclopedia text and output, then three build and three upkeep pairs
            groupBox5 = tianjia<GroupBox>(groupBox8, 5, 20, 190, 340);
            hang(groupBox5, 20, out label11, out textBox9, 5, 60, 120);
            hang(groupBox5, 50, out label12, out textBox10, 5, 60, 120);
            hang(groupBox5, 80, out label13, out textBox11, 5, 60, 120);
            hang(groupBox5, 110, out label14, out textBox18, 5, 60, 120);
            sandui(groupBox5, 150, out comboBox2, out textBox12, out comboBox3, out textBox13, out comboBox4, out textBox14);
            sandui(groupBox5, 250, out comboBox5, out textBox15, out comboBox6, out textBox16, out comboBox7, out textBox17);
            groupBox6 = tianjia<GroupBox>(groupBox8, 203, 20, 190, 340);
            hang(groupBox6, 20, out label18, out textBox28, 5, 60, 120);
            hang(groupBox6, 50, out label17, out textBox27, 5, 60, 120);
            hang(groupBox6, 80, out label16, out textBox26, 5, 60, 120);
            hang(groupBox6, 110, out label15, out textBox19, 5, 60, 120);
            sandui(groupBox6, 150, out comboBox11, out textBox23, out comboBox12, out textBox24, out comboBox13, out textBox25);
            sandui(groupBox6, 250, out comboBox10, out textBox20, out comboBox9, out textBox21, out comboBox8, out textBox22);
            groupBox7 = tianjia<GroupBox>(groupBox8, 401, 20, 190, 340);
            hang(groupBox7, 20, out label22, out textBox38, 5, 60, 120);
            hang(groupBox7, 50, out label21, out textBox37, 5, 60, 120);
            hang(groupBox7, 80, out label20, out textBox36, 5, 60, 120);
            hang(groupBox7, 110, out label19, out textBox29, 5, 60, 120);
            sandui(groupBox7, 150, out comboBox17, out textBox33, out comboBox18, out textBox34, out comboBox19, out textBox35);
            sandui(groupBox7, 250, out comboBox16, out textBox30, out comboBox15, out textBox31, out comboBox14, out textBox32);
            button7 = anniu(groupBox8, 5, 365, button7_Click);

            // 水泥厂
            gongchang(groupBox11, out label37, out textBox68, out label36, out textBox67, out label35, out comboBox43, out label34, out textBox66,
                out label33, out comboBox42, out textBox65, out label74, out comboBox86, out label75, out comboBox87);
            groupBox25 = fenzu(groupBox11, 25, "建筑消耗");
            sandui(groupBox25, 20, out comboBox41, out textBox64, out comboBox40, out textBox63, out comboBox39, out textBox60);
            groupBox26 = fenzu(groupBox11, 155, "维护消耗");
            sandui(groupBox26, 20, out comboBox38, out textBox61, out comboBox37, out textBox62, out comboBox36, out textBox59);
            button9 = anniu(groupBox11, 10, 250, button9_Click);
            // 金属厂
            gongchang(groupBox12, out label42, out textBox78, out label41, out textBox77, out label40, out comboBox51, out label39, out textBox76,
                out label38, out comboBox50, out textBox75, out label76, out comboBox88, out label77, out comboBox89);
            groupBox27 = fenzu(groupBox12, 25, "建筑消耗");
            sandui(groupBox27, 20, out comboBox49, out textBox74, out comboBox48, out textBox73, out comboBox47, out textBox70);
            groupBox28 = fenzu(groupBox12, 155, "维护消耗");
            sandui(groupBox28, 20, out comboBox46, out textBox71, out comboBox45, out textBox72, out comboBox44, out textBox69);
            button10 = anniu(groupBox12, 10, 250, button10_Click);
            // 贵金属厂
            gongchang(groupBox13, out label47, out textBox88, out label46, out textBox87, out label45, out comboBox59, out label44, out textBox86,
                out label43, out comboBox58, out textBox85, out label78, out comboBox90, out label79, out comboBox91);
            groupBox29 = fenzu(groupBox13, 25, "建筑消耗");
            sandui(groupBox29, 20, out comboBox57, out textBox84, out comboBox56, out textBox83, out comboBox55, out textBox80);
            groupBox30 = fenzu(groupBox13, 155, "维护消耗");
            sandui(groupBox30, 20, out comboBox54, out textBox81, out comboBox53, out textBox82, out comboBox52, out textBox79);
            button11 = anniu(groupBox13, 10, 250, button11_Click);
            // 食品公司
            gongchang(groupBox14, out label52, out textBox98, out label51, out textBox97, out label50, out comboBox67, out label49, out textBox96,
                out label48, out comboBox66, out textBox95, out label80, out comboBox92, out label81, out comboBox93);
            groupBox31 = fenzu(groupBox14, 25, "建筑消耗");
            sandui(groupBox31, 20, out comboBox65, out textBox94, out comboBox64, out textBox93, out comboBox63, out textBox90);
            groupBox32 = fenzu(groupBox14, 155, "维护消耗");
            sandui(groupBox32, 20, out comboBox62, out textBox91, out comboBox61, out textBox92, out comboBox60, out textBox89);
            button12 = anniu(groupBox14, 10, 250, button12_Click);
            // 电子厂
            gongchang(groupBox15, out label57, out textBox108, out label56, out textBox107, out label55, out comboBox75, out label54, out textBox106,
                out label53, out comboBox74, out textBox105, out label82, out comboBox94, out label83, out comboBox95);
            groupBox33 = fenzu(groupBox15, 25, "建筑消耗");
            sandui(groupBox33, 20, out comboBox73, out textBox104, out comboBox72, out textBox103, out comboBox71, out textBox100);
            groupBox34 = fenzu(groupBox15, 155, "维护消耗");
            sandui(groupBox34, 20, out comboBox70, out textBox101, out comboBox69, out textBox102, out comboBox68, out textBox99);
            button13 = anniu(groupBox15, 10, 250, button13_Click);
            // 零件厂
            gongchang(groupBox16, out label62, out textBox118, out label61, out textBox117, out label60, out comboBox83, out label59, out textBox116,
                out label58, out comboBox82, out textBox115, out label84, out comboBox96, out label85, out comboBox97);
            groupBox35 = fenzu(groupBox16, 25, "建筑消耗");
            sandui(groupBox35, 20, out comboBox81, out textBox114, out comboBox80, out textBox113, out comboBox79, out textBox110);
            groupBox36 = fenzu(groupBox16, 155, "维护消耗");
            sandui(groupBox36, 20, out comboBox78, out textBox111, out comboBox77, out textBox112, out comboBox76, out textBox109);
            button14 = anniu(groupBox16, 10, 250, button14_Click);
            // 塑料厂
            gongchang(groupBox10, out label32, out textBox58, out label31, out textBox57, out label30, out comboBox35, out label29, out textBox56,
                out label28, out comboBox34, out textBox55, out label86, out comboBox98, out label87, out comboBox99);
            groupBox37 = fenzu(groupBox10, 25, "建筑消耗");
            sandui(groupBox37, 20, out comboBox33, out textBox54, out comboBox32, out textBox53, out comboBox31, out textBox50);
            groupBox38 = fenzu(groupBox10, 155, "维护消耗");
            sandui(groupBox38, 20, out comboBox30, out textBox51, out comboBox29, out textBox52, out comboBox28, out textBox49);
            button15 = anniu(groupBox10, 10, 250, button15_Click);
            // 燃料厂
            gongchang(groupBox9, out label23, out textBox39, out label24, out textBox40, out label25, out comboBox20, out label26, out textBox41,
                out label27, out comboBox21, out textBox42, out label88, out comboBox100, out label89, out comboBox101);
            groupBox39 = fenzu(groupBox9, 25, "建筑消耗");
            sandui(groupBox39, 20, out comboBox22, out textBox43, out comboBox23, out textBox44, out comboBox24, out textBox45);
            groupBox40 = fenzu(groupBox9, 155, "维护消耗");
            sandui(groupBox40, 20, out comboBox25, out textBox46, out comboBox26, out textBox47, out comboBox27, out textBox48);
            button16 = anniu(groupBox9, 10, 250, button16_Click);

            listBox4 = tianjia<ListBox>(this, 10, 50, 130, 400);
            listBox4.SelectedIndexChanged += listBox4_SelectedIndexChanged;
            textBox125 = tianjia<TextBox>(this, 760, 50, 240, 400);
            textBox125.Multiline = true;
            textBox125.ScrollBars = ScrollBars.Vertical;
            label72 = tianjia<Label>(this, 10, 465, 740);
            textBox127 = tianjia<TextBox>(this, 10, 490, 740);
            checkBox1 = tianjia<CheckBox>(this, 10, 525, 110);
            checkBox1.Text = "生成后关闭";
            checkBox2 = tianjia<CheckBox>(this, 130, 525, 200);
            checkBox2.Text = "生成后打开MOD文件夹";
            checkBox2.Checked = true;
            button6 = anniu(this, 520, 520, button6_Click);
            button5 = anniu(this, 660, 520, button5_Click);

            ClientSize = new Size(1010, 565);
            Text = "简单的MOD工具";
            Load += Form3_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// Creates a control of type T at x, y with width w (and height h, if given) on p.
        /// </summary>
        private T tianjia<T>(Control p, int x, int y, int w, int h = 0) where T : Control, new()
        {
            T c = new T();
            c.SetBounds(x, y, w, h > 0 ? h : c.Height);
            p.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// One row: a label of width lw - 5 at x, then its box of width bw.
        /// </summary>
        private void hang<T>(Control p, int y, out Label l, out T b, int x = 10, int lw = 90, int bw = 180) where T : Control, new()
        {
            l = tianjia<Label>(p, x, y + 3, lw - 5);
            b = tianjia<T>(p, x + lw, y, bw);
        }

        /// <summary>
        /// Three resource combos, each with its amount box, one under the other from y.
        /// </summary>
        private void sandui(Control p, int y, out ComboBox c1, out TextBox t1, out ComboBox c2, out TextBox t2, out ComboBox c3, out TextBox t3)
        {
            c1 = tianjia<ComboBox>(p, 5, y, 90);
            t1 = tianjia<TextBox>(p, 100, y, 70);
            c2 = tianjia<ComboBox>(p, 5, y + 30, 90);
            t2 = tianjia<TextBox>(p, 100, y + 30, 70);
            c3 = tianjia<ComboBox>(p, 5, y + 60, 90);
            t3 = tianjia<TextBox>(p, 100, y + 60, 70);
        }

        /// <summary>
        /// The rows of a factory panel: name, description, look, output, consumption (resource and
        /// amount), build category and specialist.
        /// </summary>
        private void gongchang(GroupBox p, out Label l1, out TextBox mingcheng, out Label l2, out TextBox shuoming, out Label l3, out ComboBox waiguan, out Label l4, out TextBox chanliang,
            out Label l5, out ComboBox xiaohao, out TextBox xiaohaoliang, out Label l6, out ComboBox fenlei, out Label l7, out ComboBox zhuanye)
        {
            hang(p, 25, out l1, out mingcheng);
            hang(p, 55, out l2, out shuoming);
            hang(p, 85, out l3, out waiguan);
            hang(p, 115, out l4, out chanliang);
            hang(p, 145, out l5, out xiaohao, bw: 90);
            xiaohaoliang = tianjia<TextBox>(p, 195, 145, 85);
            hang(p, 175, out l6, out fenlei);
            hang(p, 205, out l7, out zhuanye);
        }

        /// <summary>
        /// The build-cost or upkeep box on the right of a factory panel.
        /// </summary>
        private GroupBox fenzu(GroupBox p, int y, string biaoti)
        {
            GroupBox g = tianjia<GroupBox>(p, 300, y, 280, 120);
            g.Text = biaoti;
            return g;
        }

        private Button anniu(Control p, int x, int y, System.EventHandler dianji)
        {
            Button b = tianjia<Button>(p, x, y, 130, 28);
            b.Click += dianji;
            return b;
        }
    }
}
