/*
 * Main window of the converter. The user picks an input log, an output path, the input format and
 * a station type, and can optionally add an IMAR export with a replacement phrase and an absolute
 * start time. The input format can also be set from the open dialog's filter choice. Convert
 * builds the matching Reader class, merges the IMAR file if one was chosen, and takes the reader's
 * ToString text. It writes that text to the output path in ISO-8859-2. Convert is enabled only
 * while both path boxes hold text, and the date box is shown only for Jazler input.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MainForm
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Set again at the start of every conversion from the format radio buttons: 1 SAM, 2
        /// Jazler, 3 standard report, 0 none checked. Only bConvert_Click reads it.
        /// </summary>
        int FileType = 0;


        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The filter string is rebuilt on every call because bIMAR_Click shares this dialog and
        /// replaces its filter.
        /// </summary>
        private void bOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "SAM broadcaster export (*.csv)|*.csv|Jazler export (*.txt)|*.txt|Szabványos jelentés (*.csv)|*.csv|Minden fájl (*.*)|*.*";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tInput.Text = openFileDialog.FileName;
                // FilterIndex is 1-based and follows the order of the filter string above, so the
                // chosen filter also selects the input format and the default replacement phrase.
                switch (openFileDialog.FilterIndex)
                {
                    case 1:
                        rSAM.Checked = true;
                        rJazler.Checked = false;
                        rStandard.Checked = false;
                        tReplace.Text = "SAM zene";
                        break;
                    case 2:
                        rSAM.Checked = false;
                        rJazler.Checked = true;
                        rStandard.Checked = false;
                        tReplace.Text = "Jazler zene";
                        string fn = System.IO.Path.GetFileNameWithoutExtension(tInput.Text);
                        // A file name made of three two-digit groups separated by dashes gets "20"
                        // prepended, so it fills the 9999-99-99 mask of tDate.
                        if (System.Text.RegularExpressions.Regex.IsMatch(fn, @"^\d{2}-\d{2}-\d{2}$"))
                            tDate.Text = "20" + fn;
                        break;
                    case 3:
                        rSAM.Checked = false;
                        rJazler.Checked = false;
                        rStandard.Checked = true;
                        tReplace.Text = "";
                        break;
                    default:
                        rSAM.Checked = false;
                        rJazler.Checked = false;
                        tReplace.Text = "";
                        break;
                }
                // Setting Checked in code does not raise the radio buttons' Click handlers. Also,
                // tInput's TextChanged fired before the radios changed. This call therefore syncs
                // the Convert button and the date box with the new choice.
                tInputOutput_TextChanged(sender, e);
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tOutput.Text = saveFileDialog.FileName;
                tInputOutput_TextChanged(sender, e);
            }
        }
        private void bIMAR_Click(object sender, EventArgs e)
        {
            // The IMAR path is stored only as text; whether it exists is checked only when the
            // reader opens it.
            openFileDialog.Filter = "IMAR export (*.csv)|*.csv|Minden fájl (*.*)|*.*";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tIMAR.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// The button is disabled and relabelled while work runs and is restored on every exit path
        /// shown. Any exception from building a reader, merging or formatting falls into the single
        /// catch below, which leaves resultRaw empty so nothing is written.
        /// </summary>
        private void bConvert_Click(object sender, EventArgs e)
        {
            bConvert.Enabled = false;
            bConvert.Text = "Dolgozom";
            string resultRaw = "";
            try
            {
                if (rSAM.Checked)
                    FileType = 1;
                else if (rJazler.Checked)
                    FileType = 2;
                else if (rStandard.Checked)
                    FileType = 3;
                else
                    FileType = 0;
                switch (FileType)
                {
                    case 1:
                        Reader.SAMReader r1 = new Reader.SAMReader(tInput.Text, rKereskedelmi.Checked ? Reader.ReaderBase.__TYPE_RKERESKEDELMI__ : Reader.ReaderBase.__TYPE_RKOZOSSEGI__);
                        // Merging is decided by whether tIMAR holds text, not by the checkbox
                        // state.
                        if (!tIMAR.Text.Equals(""))
                            r1.mergeIMAR(tIMAR.Text, tReplace.Text, tAbsTime.Text);
                        resultRaw = r1.ToString();
                        r1.Dispose();
                        break;
                    case 2:
                        Reader.JazzlerReader r2 = new Reader.JazzlerReader(tInput.Text, tDate.Text, rKereskedelmi.Checked ? Reader.ReaderBase.__TYPE_RKERESKEDELMI__ : Reader.ReaderBase.__TYPE_RKOZOSSEGI__);
                        if (!tIMAR.Text.Equals(""))
                            r2.mergeIMAR(tIMAR.Text, tReplace.Text, tAbsTime.Text);
                        // The compared string is what this code treats as an untouched 9999-99-99
                        // mask. If the user answers No, the method returns before writing
                        // anything.
                        if (tDate.Text.Equals("    -  -") && MessageBox.Show("Nincs megadva az adás dátuma. Folytatja?", "Hiányzó adat", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            bConvert.Enabled = true;
                            bConvert.Text = "Konvertálás";
                            return;
                        }
                        resultRaw = r2.ToString();
                        r2.Dispose();
                        break;
                    case 3:
                        Reader.StandardReader r3 = new Reader.StandardReader(tInput.Text, rKereskedelmi.Checked ? Reader.ReaderBase.__TYPE_RKERESKEDELMI__ : Reader.ReaderBase.__TYPE_RKOZOSSEGI__);
                        if (!tIMAR.Text.Equals(""))
                            r3.mergeIMAR(tIMAR.Text, tReplace.Text, tAbsTime.Text);
                        resultRaw = r3.ToString();
                        r3.Dispose();
                        break;
                    default:
                        MessageBox.Show("Válassza ki a bemenet típusát!");
                        break;
                }
            }
            catch
            {
                MessageBox.Show("Nem sikerült megnyitni a bemeneti fájlt (" + tInput.Text + ").\n\nLehet, hogy nem megfelelő a formátum!");
            }
            // An empty result covers both a failed read and a reader that produced no text; in
            // either case no file is created.
            if (resultRaw != "")
            {
                try
                {
                    // The existing output file is overwritten, not appended to, and the text is
                    // encoded as ISO-8859-2.
                    using (StreamWriter sw = new StreamWriter(tOutput.Text, false, Encoding.GetEncoding("iso-8859-2")))
                        sw.Write(resultRaw);
                    MessageBox.Show("Konvertálás kész.\n\nAz adástükör hiányzó részeit kérem, töltse ki egy táblázatkezelő programmal!");
                }
                catch
                {
                    MessageBox.Show("Nem sikerült menteni a kimeneti fájlt (" + tOutput.Text + ").");
                }
            }
            bConvert.Enabled = true;
            bConvert.Text = "Konvertálás";
        }

        /// <summary>
        /// Shows progress in the Convert button's label, e.g. Count 40 and iStatus 12 give "12/40".
        /// </summary>
        public void setStatus(int Count, int iStatus)
        {
            bConvert.Text = iStatus + "/" + Count;
        }

        /// <summary>
        /// This only checks that both path boxes are non-empty; it does not check that the files
        /// exist.
        /// </summary>
        private void tInputOutput_TextChanged(object sender, EventArgs e)
        {
            bConvert.Enabled = (tInput.Text != "" && tOutput.Text != "");
            lDate.Visible = tDate.Visible = rJazler.Checked;
        }

        /// <summary>
        /// Both format radios share this sync, so the date box and its label follow rJazler.
        /// </summary>
        private void rSAM_Click(object sender, EventArgs e)
        {
            lDate.Visible = tDate.Visible = rJazler.Checked;
        }

        private void rJazler_Click(object sender, EventArgs e)
        {
            lDate.Visible = tDate.Visible = rJazler.Checked;
        }

        /// <summary>
        /// One checkbox shows or hides all seven IMAR-related controls together; hiding them does
        /// not clear their text.
        /// </summary>
        private void cbIMAR_CheckedChanged(object sender, EventArgs e)
        {
            lIMAR.Visible = tIMAR.Visible = bIMAR.Visible = lReplace.Visible = tReplace.Visible = lAbs.Visible = tAbsTime.Visible = cbIMAR.Checked;
        }




    }
}
