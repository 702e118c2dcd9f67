/*
 * Event handlers for the KV001_Par form. Most of the handlers have empty bodies. The closing
 * handler copies four communication settings from controls into static fields on Module1, then
 * asks Module1.SavePrgPar to write them to a settings file. Clicking the calibration panel
 * switches which parameter panels are visible and which tab images are shown. The exit menu item
 * closes the form, which runs the closing handler, and Dispose runs DisposeComponents before the
 * base form's cleanup.
 */
using System;
using System.Windows.Forms;

namespace KV001Terminal
{
    public partial class KV001_Par : Form
    {
        #region Private methods

        private void btnReadPar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The body is empty, so the chosen file is not read here, and e.Cancel is left unchanged,
        /// so the dialog accepts the selection as usual.
        /// </summary>
        private void ofPar_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void KV001_Par_FormClosing(object sender,
                                           FormClosingEventArgs e)
        {
            // Each value is the control's Text string exactly as shown, so an empty or unlisted
            // entry is stored as is. The address is read from a label rather than an editable box.
            Module1.ComNum = cbComNum.Text;
            Module1.ComBaud = cbComBaud.Text;
            Module1.ComAdr = lblComAdr.Text;
            Module1.Ver = cbVer.Text;
            // The save comes after all four Module1 fields are assigned, so the file receives this
            // session's values. The handler never sets e.Cancel, so the form still closes after
            // the save.
            Module1.SavePrgPar("Files/prg_set.par");
        }

        private void pnlPar_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cbDozeMode1_08_SelectedIndexChanged(object sender,
                                                         EventArgs e)
        {
        }

        private void cbF1_1_08_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void pnlCalibr_Click(object sender, EventArgs e)
        {
            // Of the panels named here, only pnlCalPar is left visible. The firmware-specific
            // feed, record and parameter variants are all hidden, so none of them overlaps the
            // calibration view.
            pnlFeedPar1_08.Visible = false;
            pnlFeedPar1_09.Visible = false;
            pnlFeedPar2_01.Visible = false;
            pnlFeedPar3_01.Visible = false;
            pnlFeedPar11_02.Visible = false;
            pnlRecPar.Visible = false;
            pnlRecPar3_01.Visible = false;
            pnlCalPar.Visible = true;
            pnlParPar1_08.Visible = false;
            pnlParPar1_09.Visible = false;
            pnlParPar11_02.Visible = false;
            pnlParPar2_01.Visible = false;
            pnlParPar3_01.Visible = false;
            // Tab images are copied from the hidden "Off"/"On" template panels instead of being
            // loaded separately. Calibration takes its "On" image, and the record, feed and
            // parameter tabs take their "Off" images to mark it as the selected tab.
            pnlRec.BackgroundImage = pnlRecOff.BackgroundImage;
            pnlFeed.BackgroundImage = pnlFeedOff.BackgroundImage;
            pnlPar.BackgroundImage = pnlParOff.BackgroundImage;
            pnlCalibr.BackgroundImage = pnlCalibrOn.BackgroundImage;
        }

        private void cbDozeMode1_09_SelectedIndexChanged(object sender,
                                                         EventArgs e)
        {
        }

        private void cbTochnoMode1_09_SelectedIndexChanged(object sender,
                                                           EventArgs e)
        {
        }

        private void cbF1_1_09_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbF2_1_09_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbBaud1_09_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbType1_09_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbPolar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbDiscr_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbHz_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbMv_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbF2_1_08_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbBaud1_08_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbType1_08_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbAutoZero1_08_SelectedIndexChanged(object sender,
                                                         EventArgs e)
        {
        }

        private void cbDozeMode2_01_SelectedIndexChanged(object sender,
                                                         EventArgs e)
        {
        }

        private void cbF1_2_01_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbF2_2_01_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbBaud2_01_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbType2_01_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this menu item also stores and saves
            // the communication settings in KV001_Par_FormClosing.
            Close();
        }

        /// <summary>
        ///     Очистка всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">
        ///     Истинно, если управляемый ресурс должен быть удален; иначе
        ///     ложно.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true the extra cleanup in DisposeComponents runs first, and the
            // finally block makes sure the base form still disposes even if DisposeComponents throws.
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // With disposing false only the base class cleanup runs, and DisposeComponents is
                // skipped.
                base.Dispose(false);
            }
        }

        #endregion
    }
}
