// .Net
using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Utility
using De.Selmerex.Utility;




namespace  De.Selmerex.PolygonRoute.Dialogs
{

    /// <summary>
    /// The object DlgThread defines the dialog to thread parameter.
    /// </summary>
    public partial class DlgThread : Form
    {

        private ThreadListSettings myThreadListSettings;

        private bool mySetAllowed = true;

        /// <summary>
        /// delegaten zum aktualisieren der Thread Listbox 
        /// </summary>
        public delegate void SetThreadEventHandler();


        /// <summary>
        /// Constructor
        /// </summary>
        public DlgThread(ThreadListSettings aThreadListSettings)
        {
            // This must be set before InitThreadList reads it.
            this.myThreadListSettings = aThreadListSettings;
            InitializeComponent();
            // This runs after InitializeComponent, because listBoxThreads only exists from then
            // on.
            InitThreadList(); // Liste initialisieren
        }

        /// <summary>
        /// Property ThreadName
        /// </summary>
        public string ThreadName
        {
            get
            {
                return this.textBoxExName.Text;
            }

            set
            {
                this.textBoxExName.Text = value;
            }
        }


        /// <summary>
        /// Property SafetyDistance
        /// </summary>
        public string SafetyDistance
        {
            get
            {
                return this.textBoxExSafetyDistance.Text;
            }

            set
            {
                this.textBoxExSafetyDistance.Text = value;
            }
        }

        /// <summary>
        /// Property Depth
        /// </summary>
        public string Depth
        {
            get
            {
                return this.textBoxExDepth.Text;
            }
            set
            {
                this.textBoxExDepth.Text = value;
            }
        }


        /// <summary>
        /// Property Pitch
        /// </summary>
        public string Pitch
        {
            get
            {
                return this.textBoxExPitch.Text;
            }
            set
            {
                this.textBoxExPitch.Text = value;
            }
        }


        /// <summary>
        /// InitThreadList initialisiert die ThreadsListe
        /// </summary>
        private void InitThreadList()
        {
            // einmal durch die Liste laufen und die Namen in die Liste einfügen
            foreach (ThreadSettings n in this.myThreadListSettings.List)
            {
                this.listBoxThreads.Items.Add(n.Name);
            }
        }

        /// <summary>
        /// Handled das Hinzufügen eines Threads
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ThreadSettings aThreadSettings = new ThreadSettings();
            // The list box shows aThreadSettings.Name as set by UpdateFrom, not the text box
            // directly.
            aThreadSettings.UpdateFrom(this);

            // dem Object
            this.myThreadListSettings.List.Add(aThreadSettings);

            // auch in der Liste
            this.listBoxThreads.Items.Add(aThreadSettings.Name);
        }

        /// <summary>
        /// Handelt das Löschen eines Threads
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (this.listBoxThreads.SelectedIndex != -1)
            {
                // The model entry is removed first, using SelectedIndex while it still points at
                // the chosen item. Removing the list box item clears or moves the selection, so
                // reading the index afterwards would hit a different entry or -1.
                this.myThreadListSettings.List.RemoveAt(this.listBoxThreads.SelectedIndex);
                // Both lists must drop the same index so that list box item i keeps matching
                // List[i].
                this.listBoxThreads.Items.RemoveAt(this.listBoxThreads.SelectedIndex);
            }
        }

        /// <summary>
        /// Wird ein neuer Name in der Liste gewählt, dann diesen Thread übergeben.
        /// </summary>
        private void listBoxThreads_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxThreads.SelectedIndex != -1)
            {

                // This relies on list box item i and List[i] being in step. Add appends to both
                // and delete removes the same index from both. Names may repeat, so the index is
                // the only link.
                ThreadSettings aThreadSettings = (ThreadSettings)this.myThreadListSettings.List[this.listBoxThreads.SelectedIndex];
                aThreadSettings.UpdateTo(this);
            }

        }


        /// <summary>
        /// EventHandler für Set Button
        /// </summary>
        public event SetThreadEventHandler OnSetThreadEventHandler;


        /// <summary>
        /// Ruft den Eregnisbehandler für das setzen im Mainwindow auf.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            // A local copy keeps the handler from turning null between the check and the call if a
            // subscriber detaches.
            SetThreadEventHandler handler = this.OnSetThreadEventHandler;
            if (handler != null)
                handler();
        }

        /// <summary>
        /// aktualisiert den Zustand des Buttons für das Setzen.
        /// Nach dem Start des Tools von Parameter ist noch kein Polygon
        /// vorhanden, sodass der Zustand auf Disable gesetzt wird.
        /// </summary>
        public void EnableSet(bool aEnable)
        {
            // The timer tick rewrites buttonSet.Enabled every 50 ms from the text fields and this
            // stored value together.
            this.mySetAllowed = aEnable;
            this.buttonSet.Enabled = aEnable;
        }

        /// <summary>
        /// behandelt den Close Ereignis des Buttons.
        /// Hier wird nur der Dialog geschlossen!
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Timerereigniss für zyklische Aktion.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // ist mindestens ein Name angegeben
            if  (     (this.textBoxExName.Text.Length > 0)
                   && (this.textBoxExSafetyDistance.Text.Length > 0)
                   && (this.textBoxExPitch.Text.Length > 0)
                   && (this.textBoxExDepth.Text.Length > 0) )

            {
                // dann dürfen die S, Pitch und D Angaben und auch die Buttons benutzt werden.
                buttonAdd.Enabled = true;
                // Only non-empty text is checked here, not whether the values parse as numbers.
                buttonSet.Enabled = this.mySetAllowed;
            }
            else
            {
                // dann dürfen die  Angaben und auch die Buttons hinzufügen u. setzen nicht benutzt werden.
                buttonAdd.Enabled = false;
                buttonSet.Enabled = false;
            }

            // ist ein Item in der Liste gewählt ...
            if (this.listBoxThreads.SelectedItem == null)
            {
                // SelectedItem is null when nothing is selected, so delete cannot run on index -1.
                buttonDel.Enabled = false;
            }
            else
            {
                buttonDel.Enabled = true;
            }

        }

    }
}
