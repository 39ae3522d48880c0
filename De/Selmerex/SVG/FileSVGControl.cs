/*
 * A user control whose two properties map straight onto its controls: the combo's selected index
 * becomes a byte stage, and the check box becomes a bool. The control keeps no state of its own.
 */
using System.Windows.Forms;

namespace De.Selmerex.SVG
{
    /// <summary>
    /// Control that edits the SVG import settings: the arc detail stage and whether the settings
    /// dialog opens on import. Each property reads or writes its control directly.
    /// </summary>
    public class FileSVGControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.GroupBox groupBoxSVG;
        private System.Windows.Forms.Label labelCircleStage;
        private System.Windows.Forms.ComboBox comboBoxCircleStage;
        private System.Windows.Forms.CheckBox checkBoxView;

        public FileSVGControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index into the five detail stages (0 to 4, see ArcDetail); an index that cannot be
        /// applied selects the first stage.
        /// </summary>
        public byte ArcSolution
        {
            // With nothing selected, SelectedIndex is -1, which this cast turns into 255 in the
            // default unchecked context.
            get { return (byte)this.comboBoxCircleStage.SelectedIndex; }
            // Example: value 7 is not below the 5 items, so stage 0 is selected, while 4 selects
            // "Very fine". A byte is never negative, so no lower bound is checked.
            set { this.comboBoxCircleStage.SelectedIndex = value < this.comboBoxCircleStage.Items.Count ? value : 0; }
        }

        /// <summary>
        /// Stored as ViewPropertiesDialog; once cleared, SVGReader.ShowProperties no longer opens
        /// the dialog.
        /// </summary>
        public bool ViewProperties
        {
            get { return this.checkBoxView.Checked; }
            set { this.checkBoxView.Checked = value; }
        }

        /// <summary>
        /// The order of the combo items defines the stage indexes, so reordering them changes what
        /// ArcSolution reads and writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSVG = new System.Windows.Forms.GroupBox();
            this.labelCircleStage = new System.Windows.Forms.Label();
            this.comboBoxCircleStage = new System.Windows.Forms.ComboBox();
            this.checkBoxView = new System.Windows.Forms.CheckBox();
            this.groupBoxSVG.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSVG
            // 
            this.groupBoxSVG.Controls.Add(this.labelCircleStage);
            this.groupBoxSVG.Controls.Add(this.comboBoxCircleStage);
            this.groupBoxSVG.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSVG.Name = "groupBoxSVG";
            this.groupBoxSVG.Size = new System.Drawing.Size(314, 58);
            this.groupBoxSVG.Text = "SVG";
            // 
            // labelCircleStage
            // 
            this.labelCircleStage.Location = new System.Drawing.Point(8, 25);
            this.labelCircleStage.Name = "labelCircleStage";
            this.labelCircleStage.Size = new System.Drawing.Size(120, 18);
            this.labelCircleStage.Text = "Arc detail";
            // 
            // comboBoxCircleStage
            // 
            this.comboBoxCircleStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCircleStage.Items.AddRange(new object[] {
            "Very coarse",
            "Coarse",
            "Medium",
            "Fine",
            "Very fine"});
            this.comboBoxCircleStage.Location = new System.Drawing.Point(134, 22);
            this.comboBoxCircleStage.Name = "comboBoxCircleStage";
            this.comboBoxCircleStage.Size = new System.Drawing.Size(170, 21);
            // 
            // checkBoxView
            // 
            this.checkBoxView.Location = new System.Drawing.Point(6, 68);
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.Size = new System.Drawing.Size(310, 20);
            this.checkBoxView.Text = "Show this dialog when opening a file";
            // 
            // FileSVGControl
            // 
            this.Controls.Add(this.checkBoxView);
            this.Controls.Add(this.groupBoxSVG);
            this.Name = "FileSVGControl";
            this.Size = new System.Drawing.Size(320, 92);
            this.groupBoxSVG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
