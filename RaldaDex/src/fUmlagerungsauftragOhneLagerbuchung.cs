/*
 * Reads a scanned source Stellplatz, finds a target Stellplatz for it and creates an
 * Umlagerungsauftrag between the two through TalrinixProxy. On load, InitForm fetches the depot
 * configured under OHNELAGERGEFUEHRTESTELLPLAETZE. Reading and listing need this depot. Pressing
 * Enter in edQuellstellplatz, or leaving it, runs LesenAbholstellplatz. It loads the source and
 * asks for a suggested target. If there is no suggestion, it fills the grid through
 * StellplaetzeAnzeigen so the user can pick a row. The form fields oStellplatzAbholung and
 * oStellplatzAnlieferung hold the selection, and SetButtonState enables booking only when both are
 * set.
 */
using System;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using static RaldaDex.QuareMex;

namespace RaldaDex
{
    public partial class fUmlagerungsauftragOhneLagerbuchung
    {
        /// <summary>
        /// Filled only by StellplaetzeAnzeigen and bound to the grid as-is, so a grid row index is
        /// also an index into this array in dgStellplaetze_Click.
        /// </summary>
        Stellplatz[] liStellplatzAnlieferung;
        Stellplatz oStellplatzAbholung = null;
        Stellplatz oStellplatzAnlieferung = null;
        /// <summary>
        /// Only the first depot returned for the configuration key is kept. Reading and listing
        /// refuse to run while this is null or its Result is not OK.
        /// </summary>
        Depot oDepotOhneLagergefuehrteStellplaetze = null;

        public fUmlagerungsauftragOhneLagerbuchung()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitForm runs first so that SetButtonState sees the cleared selection and disables the
        /// booking button.
        /// </summary>
        private void fUmbuchenOhneLagerbuchung_Load(object sender, EventArgs e)
        {
            InitForm();
            SetButtonState();
        }

        /// <summary>
        /// Clears the selection, grid and inputs and reloads the depot. Buchen also calls it after
        /// a successful booking. If the depot is missing, the message box is shown and focus and
        /// hint text are left unchanged.
        /// </summary>
        private void InitForm()
        {
            oStellplatzAbholung = null;
            oStellplatzAnlieferung = null;
            this.edQuellstellplatz.Text = "";
            this.edZielstellplatz.Text = "";
            this.cbEilauftrag.Checked = false;
            this.dgStellplaetze.DataSource = null;
           
            Cursor.Current = Cursors.WaitCursor;           

            oDepotOhneLagergefuehrteStellplaetze = null;

            Depot[] ohneLagerDepot = null;
            ohneLagerDepot = TalrinixProxy.TryGeneric(q => q.GetDepotAusKonfig("OHNELAGERGEFUEHRTESTELLPLAETZE"));
            if (ohneLagerDepot != null && ohneLagerDepot.Length > 0)
            {
                oDepotOhneLagergefuehrteStellplaetze = ohneLagerDepot[0];
            }

            Cursor.Current = Cursors.Default;


            // A depot object whose Result is not OK counts as missing, the same as no depot at
            // all.
            if (oDepotOhneLagergefuehrteStellplaetze == null || !oDepotOhneLagergefuehrteStellplaetze.Result.ResultOK)
            {
                MessageBox.Show("Einstellung für Depot ohne Lagergeführte Stellplätze fehlt", "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            this.laInfo.Text = "Scan Stellplatz";
            this.edQuellstellplatz.Focus();
        }

        public void LesenAbholstellplatz()
        {
            // Cleared first so that a failed lookup never leaves an earlier source in place.
            oStellplatzAbholung = null;
          
            if (oDepotOhneLagergefuehrteStellplaetze == null || !oDepotOhneLagergefuehrteStellplaetze.Result.ResultOK)
            {
                MessageBox.Show("Einstellung für Depot ohne Lagergeführte Stellplätze fehlt", "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }


            ServiceResult result;
            {
                Cursor.Current = Cursors.WaitCursor;
                // The typed code is used as entered and the search is limited to the configured
                // depot. Each flag is paired with its Specified property, which is set to true so
                // that the value is sent with the request.
                ICAbholstellplatzFilter filter = new ICAbholstellplatzFilter();
                filter.StellplatzKode = edQuellstellplatz.Text;
                filter.DepotID = oDepotOhneLagergefuehrteStellplaetze.Depotid;
                filter.KeineOffenenFtsZielstellplaetze = true;
                filter.KeineOffenenFtsZielstellplaetzeSpecified = true;
                filter.KeineOffenenFtsQuellstellplaetze = true;
                filter.KeineOffenenFtsQuellstellplaetzeSpecified = true;

                result = TalrinixProxy.Try(q =>
                                q.GetAbholstellplatzMitFilter(filter, Common.ConvertUserContext<UserContext>(Settings.oUserContext), out oStellplatzAbholung));
            }
            Cursor.Current = Cursors.Default;

            if (!result.ResultOK)
            {
                // On failure the input is emptied and the German service error text is shown in
                // laInfo.
                edQuellstellplatz.Text = "";
                laInfo.Text = result.GetErrorFromServiceResult("DE");
                oStellplatzAbholung = null;
                return;
            }

            //Anlieferungsstellplatz vorschlagen
            ServiceResult anlResult;
            {
                // The trimmed code from the service is written back, so the LostFocus comparison
                // matches afterwards and does not trigger a second lookup.
                edQuellstellplatz.Text = oStellplatzAbholung.Stplkode.Trim();
                Cursor.Current = Cursors.WaitCursor;
                // Unlike the list query, the suggestion filter passes an empty DepotID, so it is
                // not limited to the configured depot.
                AnlieferungsStellplatzVorschlagFilter anlFilter = new AnlieferungsStellplatzVorschlagFilter();
                anlFilter.StellplatzID = oStellplatzAbholung.Stplid;
                anlFilter.ArtikelID = "";
                anlFilter.DepotID = "";
                anlFilter.KeineOffenenFtsAuftraege = true;
                anlFilter.KeineOffenenFtsAuftraegeSpecified = true;
                anlFilter.KeineOffenenFtsQuellstellplaetze = true;
                anlFilter.KeineOffenenFtsQuellstellplaetzeSpecified = true;
                anlResult = TalrinixProxy.Try(q =>
                                q.GetAnlieferungsstellplatzVorschlagMitFilter(anlFilter, out oStellplatzAnlieferung));
            }
            Cursor.Current = Cursors.Default;

            // If there is a suggestion, the grid is cleared and the user only confirms. Otherwise
            // the list is shown for a manual choice.
            if (anlResult.ResultOK && oStellplatzAnlieferung != null)
            {
                edZielstellplatz.Text = oStellplatzAnlieferung.Stplkode.Trim();
                dgStellplaetze.DataSource = null;
                laInfo.Text = "Mit Umbuchen bestätigen";
            }
            else
            {
                StellplaetzeAnzeigen();
                laInfo.Text = "Anlief.Stellplatz auswählen";
            }

        }

        /// <summary>
        /// This is the only place that enables btBuchung. Callers must run it after changing either
        /// Stellplatz field.
        /// </summary>
        private void SetButtonState()
        {

            btBuchung.Enabled = oStellplatzAnlieferung != null &&
                                oStellplatzAbholung != null;
        }

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void edQuellstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter from the scanner or keyboard confirms the scanned code.
            if (e.KeyChar == (char)Keys.Enter)
            {
                LesenAbholstellplatz();
                SetButtonState();
            }
        }

        private void edQuellstellplatz_LostFocus(object sender, EventArgs e)
        {
            // Skips the reload when the field still holds the loaded source. For example, after
            // Enter loads "A01 ", the field shows "A01", and leaving it compares "A01" with "A01"
            // and returns.
            if (oStellplatzAbholung != null  &&
                oStellplatzAbholung.Stplkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            LesenAbholstellplatz();
            SetButtonState();
        }

        private void Buchen()
        {
            // A second guard besides the disabled button, since Buchen depends on both Stplid
            // values.
            if (oStellplatzAnlieferung == null ||
                oStellplatzAbholung == null)
            {
                return;
            }


            // The checkbox is passed to the service as an int: 1 when checked, otherwise 0.
            int iEilauftrag = 0;
            if (cbEilauftrag.Checked)  iEilauftrag = 1;
            string outAuftragsID = "";

            Cursor.Current = Cursors.WaitCursor;
            ServiceResult result = 
                TalrinixProxy.Try(q => 
                    q.CreateUmlagerungsauftrag(	oStellplatzAbholung.Stplid,
                                                oStellplatzAnlieferung.Stplid,
                                                iEilauftrag,
                                                true,
                                                0,
                                                true,
                                                Common.ConvertUserContext<UserContext>(Settings.oUserContext), 
                                                out outAuftragsID));
            
                                                
            Cursor.Current = Cursors.Default;

            // On failure the selection stays as it is, so the user can retry. The error is shown
            // and also logged through BenutzerProxy with a UserContext of the Benutzer type.
            if (!result.ResultOK)
            {
                string sMeldung = result.GetErrorFromServiceResult("DE");
                MessageBox.Show(sMeldung, "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(Settings.oUserContext), "WS-ERROR", "PDA-UMLAGERUNGSAUFTRAG", sMeldung));
                
                return;
            }            

            MessageBox.Show("Umlagerungsauftrag erstellt", "Umbuchung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            // A successful booking resets the whole form, including a fresh depot lookup.
            InitForm();
            SetButtonState();
        }

        private void dgStellplaetze_Click(object sender, EventArgs e)
        {
            // Guards against clicks on an empty grid or with no current row, either of which would
            // index liStellplatzAnlieferung wrongly.
            if (dgStellplaetze.VisibleRowCount == 0) return;
            if (dgStellplaetze.CurrentRowIndex == -1) return;
            int iCurrentRow = dgStellplaetze.CurrentRowIndex;
            if (iCurrentRow >= 0)
            {
                // Picking a row replaces any suggested target. Unlike the suggestion path, the
                // code is shown without trimming.
                oStellplatzAnlieferung = liStellplatzAnlieferung[iCurrentRow];
                edZielstellplatz.Text = oStellplatzAnlieferung.Stplkode;
            }

            SetButtonState();

        }


        private void btnStellplaetzeAnzeigen_Click(object sender, EventArgs e)
        {

         
            StellplaetzeAnzeigen();

        
        }


        /// <summary>
        /// Lists possible targets for the loaded source. It returns silently when no source has
        /// been read yet.
        /// </summary>
        private void StellplaetzeAnzeigen()
        {

            if (oDepotOhneLagergefuehrteStellplaetze == null || !oDepotOhneLagergefuehrteStellplaetze.Result.ResultOK)
            {
                MessageBox.Show("Einstellung für Depot ohne Lagergeführte Stellplätze fehlt", "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (oStellplatzAbholung == null)
            {
                return;
            }
            ServiceResult result;
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid is emptied before the query, so a failed query leaves it blank.
                dgStellplaetze.DataSource = null;
                AnlieferungsStplFilter filter = new AnlieferungsStplFilter();
                filter.StellplatzID = oStellplatzAbholung.Stplid;
                filter.ArtikelID = "";
                // Restricted to the configured depot and, through NurStellplatzverbindungen, to
                // entries reached by a Stellplatz connection. Open FTS orders and sources are
                // excluded.
                filter.DepotID = oDepotOhneLagergefuehrteStellplaetze.Depotid;
                filter.NurStellplatzverbindungen = true;
                filter.NurStellplatzverbindungenSpecified = true;
                filter.KeineOffenenFtsAuftraege = true;
                filter.KeineOffenenFtsAuftraegeSpecified = true;
                filter.KeineOffenenFtsQuellstellplaetze = true;
                filter.KeineOffenenFtsQuellstellplaetzeSpecified = true;
                result = TalrinixProxy.Try(q =>
                                q.GetAnlieferungsstellplatzListeMitFilter(filter, out liStellplatzAnlieferung));
            }

            Cursor.Current = Cursors.Default;

            if (!result.ResultOK)
            {
                laInfo.Text = "Kein Anlieferungsstellplatz gefunden";
                Cursor.Current = Cursors.Default;
                return;
            }

            
            dgStellplaetze.DataSource = liStellplatzAnlieferung;                 
            if (dgStellplaetze.DataSource != null)
            {
                // The designer mapping name "Stellplatz" is replaced by the runtime type name of
                // the bound array, "Stellplatz[]". This lets the table style with the Stplkode
                // column apply.
                dgStellplaetze.TableStyles[0].MappingName = dgStellplaetze.DataSource.GetType().Name;
            }
            dgStellplaetze.Focus();
            laInfo.Text = "Mit Umbuchen bestätigen";


        }

        /// <summary>
        /// Only clears the target. A new one must come from the grid or from reading the source
        /// again.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            edZielstellplatz.Text = "";
            oStellplatzAnlieferung = null;
        }


    }
}
