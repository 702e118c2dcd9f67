/*
 * Declares the controls, dialogs and timers of a Windows Forms window and builds them in the
 * constructor. Because the class is partial, each private field here is shared with every other
 * part of KV001_Par, which all read and write the same control instances. Most fields come in
 * groups whose names share a suffix such as 1_08, 1_09, 2_01, 3_01 or 11_02, each with its own
 * Panel fields. The constructor must run InitializeComponent to completion, and if that throws,
 * the half-built form is disposed before the exception leaves. DisposeComponents releases only the
 * component container and does nothing when no container exists.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
namespace KV001Terminal
{
    public partial class KV001_Par : Form
    {
        /// <summary>
        /// Both timers are System.Windows.Forms.Timer, whose Tick event is raised on the thread
        /// that owns the form. A Tick handler may therefore set the labels, combo boxes and
        /// progress bar below directly, without Invoke, but the window cannot repaint or respond
        /// while that handler runs.
        /// </summary>
        private System.Windows.Forms.Timer tmrWritePar;
        /// <summary>
        /// Ticks arrive only while Enabled is true. Since Tick handlers run on the form's message
        /// loop, a new Tick is not handled until the previous handler has returned, so two handlers
        /// of these timers never run at the same time.
        /// </summary>
        private System.Windows.Forms.Timer tmrParRead;
        /// <summary>
        /// The menu item fields below have Cyrillic identifiers. They are ordinary C# names and
        /// must be referenced exactly as written in every part of the class.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem открытьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сохранитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сохранитьКакToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        /// <summary>
        /// ShowDialog returns a DialogResult, and the chosen FileName is meaningful only when that
        /// result is DialogResult.OK. A cancelled dialog must not be treated as a file choice.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofPar;
        /// <summary>
        /// tsFileName sits inside this StatusStrip. A ToolStripStatusLabel is a ToolStripItem, not
        /// a Control, so it is changed through Text like a label but has no window handle or
        /// Controls collection of its own.
        /// </summary>
        private System.Windows.Forms.StatusStrip tsPar;
        private System.Windows.Forms.ToolStripStatusLabel tsFileName;
        /// <summary>
        /// With its default OverwritePrompt the dialog itself asks before an existing file is
        /// chosen. Writing the file is left to the code that handles an OK result, because the
        /// dialog only returns a path.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfPar;
        /// <summary>
        /// Hiding or disabling a Panel hides or disables every control placed inside it. That makes
        /// a panel field the single switch for a whole group, without touching each child field.
        /// </summary>
        private System.Windows.Forms.Panel pnlCalPar;
        private System.Windows.Forms.Button btnShift;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// For every ComboBox field, SelectedIndex is -1 and SelectedItem is null while nothing is
        /// chosen. Code that reads a selection must handle that case before using the index to look
        /// anything up.
        /// </summary>
        private System.Windows.Forms.ComboBox cbMv;
        private System.Windows.Forms.ComboBox cbHz;
        private System.Windows.Forms.ComboBox cbPoint;
        private System.Windows.Forms.ComboBox cbDiscr;
        private System.Windows.Forms.ComboBox cbPolar;
        private System.Windows.Forms.Button btnlCoef;
        private System.Windows.Forms.Label lblCoef;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button btnCalWeight;
        private System.Windows.Forms.Label lblCalWeight;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label lblNPV;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label50;

        /// <summary>
        /// Fields with different suffixes but the same role, such as cbBaud2_01 and cbBaud1_08, are
        /// separate control instances. Setting one never changes the other, so a value shown in one
        /// group must be written to that group's own field.
        /// </summary>
        private System.Windows.Forms.Panel pnlParPar2_01;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label lblTp2_01;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cbType2_01;
        private System.Windows.Forms.ComboBox cbBaud2_01;
        private System.Windows.Forms.ComboBox cbF2_2_01;
        private System.Windows.Forms.ComboBox cbF1_2_01;
        private System.Windows.Forms.ComboBox cbDozeMode2_01;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label lblAdr2_01;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label lblTp12_01;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label lblTzero2_01;
        private System.Windows.Forms.Label label59;

        private System.Windows.Forms.Panel pnlFeedPar2_01;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label lbl2_01Zero;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label lbl2_01Dwi;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label lbl2_01Doze;
        private System.Windows.Forms.Label label68;

        private System.Windows.Forms.Panel pnlParPar1_08;
        private System.Windows.Forms.ComboBox cbAutoZero1_08;
        private System.Windows.Forms.ComboBox cbType1_08;
        private System.Windows.Forms.ComboBox cbBaud1_08;
        private System.Windows.Forms.ComboBox cbF2_1_08;
        private System.Windows.Forms.ComboBox cbF1_1_08;
        private System.Windows.Forms.ComboBox cbDozeMode1_08;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label lblAdr1_08;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label lblTp1_08;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label lblTzero1_08;
        private System.Windows.Forms.Label label34;

        private System.Windows.Forms.Panel pnlFeedPar1_08;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label lbl1_08Zero;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lbl1_08Dwi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lbl1_08Dw;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl1_08Doze;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Setting Enabled to false on a GroupBox disables every control inside it. Their own
        /// Enabled values stay unchanged and take effect again once the group is re-enabled.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbVer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbComNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.ComboBox cbComBaud;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblComAdr;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// The 1_09 group declares cbTochnoMode1_09 in addition to the six combo boxes that the
        /// 1_08 group also has. Code shared between the two groups cannot treat them as identical
        /// sets of fields.
        /// </summary>
        private System.Windows.Forms.Panel pnlParPar1_09;
        private System.Windows.Forms.ComboBox cbAutoZero1_09;
        private System.Windows.Forms.ComboBox cbType1_09;
        private System.Windows.Forms.ComboBox cbBaud1_09;
        private System.Windows.Forms.ComboBox cbF2_1_09;
        private System.Windows.Forms.ComboBox cbF1_1_09;
        private System.Windows.Forms.ComboBox cbTochnoMode1_09;
        private System.Windows.Forms.ComboBox cbDozeMode1_09;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Label lblAdr1_09;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label lblTp1_09;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label lblTzero1_09;
        private System.Windows.Forms.Label label41;

        /// <summary>
        /// Value must stay between Minimum and Maximum, and assigning a number outside that range
        /// throws ArgumentOutOfRangeException. For example, with Maximum 100, writing 101 fails, so
        /// any count written here must already lie in range.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbReadPar;

        /// <summary>
        /// The recipe fields come in numbered pairs, btnDozeN with lblDozeN and btnTaraN with
        /// lblTaraN, for N from 1 to 9. They are not held in arrays, so code that walks all nine
        /// must name each field or look the controls up another way.
        /// </summary>
        private System.Windows.Forms.Panel pnlRecPar;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnTaraRange;
        private System.Windows.Forms.Label lblTaraRange;
        private System.Windows.Forms.Button btnTara9;
        private System.Windows.Forms.Label lblTara9;
        private System.Windows.Forms.Button btnTara8;
        private System.Windows.Forms.Label lblTara8;
        private System.Windows.Forms.Button btnTara7;
        private System.Windows.Forms.Label lblTara7;
        private System.Windows.Forms.Button btnTara6;
        private System.Windows.Forms.Label lblTara6;
        private System.Windows.Forms.Button btnTara5;
        private System.Windows.Forms.Label lblTara5;
        private System.Windows.Forms.Button btnTara4;
        private System.Windows.Forms.Label lblTara4;
        private System.Windows.Forms.Button btnTara3;
        private System.Windows.Forms.Label lblTara3;
        private System.Windows.Forms.Button btnTara2;
        private System.Windows.Forms.Label lblTara2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnTara1;
        private System.Windows.Forms.Label lblTara1;
        private System.Windows.Forms.Button btnDoze9;
        private System.Windows.Forms.Label lblDoze9;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnDoze8;
        private System.Windows.Forms.Label lblDoze8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnDoze7;
        private System.Windows.Forms.Label lblDoze7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnDoze6;
        private System.Windows.Forms.Label lblDoze6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnDoze5;
        private System.Windows.Forms.Label lblDoze5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnDoze4;
        private System.Windows.Forms.Label lblDoze4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnDoze3;
        private System.Windows.Forms.Label lblDoze3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDoze2;
        private System.Windows.Forms.Label lblDoze2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDoze1;
        private System.Windows.Forms.Label lblDoze1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbRecept;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Unlike the 1_08 feed group, this group declares no Zero or Doze label, only the Dw and
        /// Dwi labels. The two feed groups are therefore not alike field for field.
        /// </summary>
        private System.Windows.Forms.Panel pnlFeedPar1_09;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label lbl1_09Dwi;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lbl1_09Dw;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// The On/Off panel pairs below are hidden picture templates for the section tabs that
        /// follow them (recipes, feeding, parameters and calibration): the active tab copies the
        /// On picture, every other tab the Off picture.
        /// </summary>
        private System.Windows.Forms.Panel pnlRecOn;
        private System.Windows.Forms.Panel pnlRecOff;

        private System.Windows.Forms.Panel pnlRec;
        private System.Windows.Forms.Panel pnlFeed;
        private System.Windows.Forms.Panel pnlPar;
        private System.Windows.Forms.Panel pnlCalibr;
        private System.Windows.Forms.Panel pnlFeedOff;
        private System.Windows.Forms.Panel pnlFeedOn;
        private System.Windows.Forms.Panel pnlParOff;
        private System.Windows.Forms.Panel pnlParOn;
        private System.Windows.Forms.Panel pnlCalibrOff;
        private System.Windows.Forms.Panel pnlCalibrOn;
        private System.Windows.Forms.Panel pnlLoad;
        private System.Windows.Forms.Panel pnlWrite;
        /// <summary>
        /// In the 11_02 feed group, each of Doze, Dw, Dwi, Imp and Pause has three separate label
        /// fields ending in 1, 2 and 3, alongside a single Zero label. Each of those fifteen labels
        /// is set through its own field.
        /// </summary>
        private System.Windows.Forms.Panel pnlFeedPar11_02;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Label lbl11_02Zero;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Label lbl11_02Pause3;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label lbl11_02Pause2;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Label lbl11_02Pause1;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label lbl11_02Imp3;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Label lbl11_02Imp2;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Label lbl11_02Imp1;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label lbl11_02Dwi3;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label lbl11_02Dwi2;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label lbl11_02Dwi1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label lbl11_02Dw3;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label lbl11_02Dw2;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label lbl11_02Dw1;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label lbl11_02Doze3;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label lbl11_02Doze2;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label lbl11_02Doze1;
        private System.Windows.Forms.Label label74;
        /// <summary>
        /// Here the combo boxes and labels keep numbered default names (comboBox1 to comboBox5, and
        /// labels numbered between 89 and 102) instead of a group suffix. They can be tied to this
        /// group only by where they are declared, not by name.
        /// </summary>
        private System.Windows.Forms.Panel pnlParPar11_02;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        /// <summary>
        /// The 3_01 fields place the suffix after an underscore, with the role in the middle, as in
        /// lblDozeC1_3_01 and lblZero_W_3_01. btnMax_w and btnZero_w carry no suffix at all, so a
        /// search for _3_01 misses them.
        /// </summary>
        private System.Windows.Forms.Panel pnlRecPar3_01;
        private System.Windows.Forms.Button btnMax_w;
        private System.Windows.Forms.Label lblMax_W_3_01;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button btnZero_w;
        private System.Windows.Forms.Label lblZero_W_3_01;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button btnDozeC3_3_01;
        private System.Windows.Forms.Label lblDozeC3_3_01;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button btnDozeC2_3_01;
        private System.Windows.Forms.Label lblDozeC2_3_01;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button btnDozeC1_3_01;
        private System.Windows.Forms.Button btnDozeOut_3_01;
        private System.Windows.Forms.Label lblDozeC1_3_01;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblDozeOut_3_01;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel pnlFeedPar3_01;
        private System.Windows.Forms.Button btnDw_C3_3_01;
        private System.Windows.Forms.Label lblDw_C3_3_01;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Button btnDw_C2_3_01;
        private System.Windows.Forms.Label lblDw_C2_3_01;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Button btnDw_C1_3_01;
        private System.Windows.Forms.Label lblDw_C1_3_01;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button btnTpause_3_01;
        private System.Windows.Forms.Label lblTpause_3_01;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Button btnTimpulse_3_01;
        private System.Windows.Forms.Label lblTimpulse_3_01;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Button btnDwi_Out_3_01;
        private System.Windows.Forms.Button btnDw_Out_3_01;
        private System.Windows.Forms.Label lblDwi_Out_3_01;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label lblDw_Out_3_01;
        private System.Windows.Forms.Label label109;
        /// <summary>
        /// This group uses named buttons (btnAdr3_01, btnTp3_01, btnTzero3_01, btnTg3_01). The
        /// 1_08, 1_09 and 2_01 groups instead declare numbered buttonN fields next to their
        /// matching labels.
        /// </summary>
        private System.Windows.Forms.Panel pnlParPar3_01;
        private System.Windows.Forms.Button btnTg3_01;
        private System.Windows.Forms.Label lblTg3_01;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ComboBox cbAutoZero3_01;
        private System.Windows.Forms.ComboBox cbType3_01;
        private System.Windows.Forms.ComboBox cbBaud3_01;
        private System.Windows.Forms.ComboBox cbF2_3_01;
        private System.Windows.Forms.ComboBox cbF1_3_01;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Button btnAdr3_01;
        private System.Windows.Forms.Label lblAdr3_01;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Button btnTp3_01;
        private System.Windows.Forms.Label lblTp3_01;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Button btnTzero3_01;
        private System.Windows.Forms.Label lblTzero3_01;
        private System.Windows.Forms.Label label124;

        /// <summary>
        /// Owner of the non-control components created by the designer. It stays null until
        /// InitializeComponent creates it, which is why DisposeComponents checks for null before
        /// disposing.
        /// </summary>
        IContainer components;

        /// <summary>
        /// Builds the form by running InitializeComponent. If that fails partway through, the
        /// controls and handles created so far are released rather than left behind.
        /// </summary>
        public KV001_Par()
        {
            // Stays false until InitializeComponent returns normally. The finally block uses it to
            // tell a failed build from a successful one without catching the exception.
            bool completed = false;
            try
            {
                // If this throws, control jumps to finally with completed still false. After
                // cleanup the exception keeps propagating out of the constructor, so the caller
                // never receives a reference to the half-built form and could not dispose it.
                this.InitializeComponent();
                // Must follow InitializeComponent. Set any earlier, an exception thrown during
                // InitializeComponent would find completed already true and skip the cleanup.
                completed = true;
            }
            finally
            {
                // On success this block does nothing, and the fully built form is returned to the
                // caller, who then owns its disposal.
                if (!completed)
                {
                    // Dispose(true) takes Control's managed disposal path, which also disposes the
                    // child controls already added to the form. Because the call goes through
                    // base, any Dispose(bool) override declared for KV001_Par itself is not run by
                    // it.
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Touches only the component container, not the form or the controls in its Controls
        /// collection. A caller that needs those released must dispose the form as well.
        /// </summary>
        void DisposeComponents()
        {
            // For example, if InitializeComponent throws before the container is assigned,
            // components is still null here and the method returns without doing anything.
            if (components != null)
            {
                // Disposing the container disposes the components registered with it. After this
                // call, no object registered there should be started or used again.
                components.Dispose();
            }
        }
    }
}
