/*
 * Shows the record for the key selected in the inherited lookup and lets the user edit that record
 * or its address. When the current item changes, the key is resolved against a collection taken
 * from this.Entity and the resulting record is pushed into the signed-persons grid, SeriesBox,
 * NameBox, TypeCombo, txtComment and lbeFundAdr. If the city or street of "AddressReal" does not
 * resolve, a warning is shown next to SeriesBox. Both edit handlers open a dialog on a clone, copy
 * the result back with PersistMode.Replace, OR a bit into "ImportFlags" (2 for the document, 1 for
 * the address) and refresh the form.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using GEst.UI;
using DataLayer;

namespace Billing.Forms
{
    public partial class InvoiceCaseForm : PolicyLookup.FindPolicyForm
    {
        /// <summary>
        /// Container for designer components, disposed in Dispose only when disposing is true.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox1;
        private Button editButton;
        /// <summary>
        /// Shows the joined city and street warnings beside SeriesBox.
        /// </summary>
        private ErrorProvider errorProvider1;
        private Label label1;
        private DbcTextBox txtComment;
        private Button editAddressButton;
        private Label label2;
        private DbcLinkBox2 lbeFundAdr;
        private Label label3;

        /// <summary>
        /// The setup order matters here: the later lines read errorProvider1 and SeriesBox.
        /// </summary>
        public InvoiceCaseForm()
        {
            // Runs before the lines below, which use errorProvider1 and SeriesBox, so both must
            // exist once this call returns.
            FitMode.eaace7d45e1442f6863a23fbb0e493fc(this);
            // Negative padding pulls the error icon 23 pixels back, so it overlaps the right edge
            // of SeriesBox instead of sitting beside it.
            errorProvider1.SetIconPadding(SeriesBox, -23);
            // Sets three inherited flags before the form is shown. The Return key is handled in
            // ProcessCmdKey.
            SkipTypeSetup = true;
            SkipSeriesSetup = true;
            SkipSearchOnEnter = true;
        }

        /// <summary>
        /// Starts from the set built by a helper and adds a two-step path for the grid. It then
        /// adds the grid's own attributes and the attributes of each editor, so every bound control
        /// has its data loaded.
        /// </summary>
        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            __n799251cb9052bd1c2a4a0346.AttributeSet result = bgh.e89c1ba823904c018d46d087e12c0f2b(this, e);

            ColorBlindMode.gow(result, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed, 
                                                       __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nea40fae3c4813bff3e3f786d }));
            AnnotationKind.kob(gridSignedPersons, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed, 
                                                       __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n9b9a51c85ba7711f9960752a }));
            qb.goq(result, bho.kod(gridSignedPersons, e));
            // Binds the grid to the second step of the path added above.
            gridSignedPersons.DataAttribute = __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n9b9a51c85ba7711f9960752a;
            // Editor attributes go into the nested set named after the path's first field, not
            // into the root set.
            qb.goq(result.GetNested(__n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed.Name), bhq.koh(SeriesBox, e));
            qb.goq(result.GetNested(__n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed.Name), bhq.koh(NameBox, e));
            qb.goq(result.GetNested(__n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed.Name), bhr.koj(TypeCombo, e));
            qb.goq(result.GetNested(__n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed.Name), bhq.koh(txtComment, e));
            qb.goq(result.GetNested(__n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed.Name), bhs.kol(lbeFundAdr, e));

            return result;
        }

        /// <summary>
        /// Returning true consumes the key. Returning false lets Windows Forms keep routing it, and
        /// the helper in the default branch is not called for that key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    // Inside the grid, Return goes to a helper instead of moving focus.
                    if (gridSignedPersons.Focused)
                    {
                        LegendLayout.hdd(this);
                    }
                    else
                    {
                        // Moves forward through tab stops, including nested controls, and wraps
                        // from the last control back to the first.
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    }

                    return true;

                case Keys.Escape:
                    // Escape is consumed only when this check on the grid is true. The grid then
                    // reloads its items and takes focus back.
                    if (bht.c3b7ef268a44466082d94778ed9f226a(gridSignedPersons))
                    {
                        gridSignedPersons.RefreshItems();
                        gridSignedPersons.Focus();
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                case Keys.Delete:
                    // Acts only when the grid has focus, the same check used for Escape is false
                    // and a row is selected, so a press with no selection falls through as false.
                    if (gridSignedPersons.Focused && !bht.c3b7ef268a44466082d94778ed9f226a(gridSignedPersons) && gridSignedPersons.SelectedEntity != null)
                    {
                        // Passes the selected entity, a field and null. The form state and the
                        // grid are redrawn afterwards.
                        uh.gze(gridSignedPersons.SelectedEntity, cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__n9877637bc985278e6315ec4c, null);
                        this.RefreshState();
                        gridSignedPersons.Refresh();
                        return true;
                    }

                    return false;

                default:
                    return bgl.klc(this, ref msg, keyData);

            }
        }

        /// <summary>
        /// Rebinds every editor to the newly selected record and rebuilds the address warnings,
        /// which can be zero, one or two lines.
        /// </summary>
        private void OnCurrentItemChanged(object sender, EventArgs e)
        {
            StringBuilder warnings = new StringBuilder();

            // With no selected key, the else branch feeds null to every editor so that values from
            // the previous row are cleared.
            if ((bgf.kkq(this).SelectedEntity?.Key) != null)
            {
                // The explicit cast throws InvalidCastException if the lookup returns another
                // type.
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 s = (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)bgm.kle(bfv.kjg(this.Entity), bgf.kkq(this).SelectedEntity?.Key);

                bhw.koy(gridSignedPersons, s);
                bhx.kpa(SeriesBox, s);
                bhx.kpa(NameBox, s);
                bhy.kpc(TypeCombo, s);
                bhx.kpa(txtComment, s);
                bhz.kpe(lbeFundAdr, s);

                // Casts "AddressReal" to ReferenceValue, which throws if the field holds another
                // kind of value. A null city lookup adds the first warning.
                if (bia.kpg(((VCLib.Entities.ReferenceValue)s.Record.GetValue("AddressReal")).Entity) == null)
                {
                    warnings.AppendLine("Поле \"Город\" заполнено в свободной форме.");
                }

                // Works the same way as the city check. If both lookups fail, the message has two
                // lines.
                if (bic.kpj(((VCLib.Entities.ReferenceValue)s.Record.GetValue("AddressReal")).Entity) == null)
                {
                    warnings.AppendLine("Поле \"Улица\" заполнено в свободной форме.");
                }
            }
            else
            {
                bhw.koy(gridSignedPersons, null);
                bhx.kpa(SeriesBox, null);
                bhx.kpa(NameBox, null);
                bhy.kpc(TypeCombo, null);
                bhx.kpa(txtComment, null);
                bhz.kpe(lbeFundAdr, null);
            }

            // Called on every change, so an empty builder replaces any earlier warning with an
            // empty message and removes the icon.
            errorProvider1.SetError(SeriesBox, warnings.ToString());
            // The editors are refreshed only after all the rebinding above is done.
            FitMode.kmt(this);
            SeriesBox.RefreshValue();
            NameBox.RefreshValue();
            SelectionColor.kna(TypeCombo);
            txtComment.RefreshValue();
            AnchorPoint.gqq(lbeFundAdr);
        }

        /// <summary>
        /// Handles validation of a row control. The sender must be of the cast type, or the cast
        /// throws.
        /// </summary>
        private void OnCaseRowValidated(object sender, EventArgs e)
        {
            __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 s = (__naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52)sender;

            // Continues only when the helper returns an entity and the lookup for the control's
            // bindable field gives null. Otherwise nothing changes.
            if (bie.kpn(s) != null && BlendMode.gqg(bie.kpn(s), ControlUtils.GetBindableField(s as Control)) == null)
            {
                // Passes a new object created in the entity's own partition for
                // "RENVIFEN.SCHET_SLUCH_TAX".
                uh.gze(bie.kpn(s), cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__n9877637bc985278e6315ec4c, 
                                                            bie.kpn(s).Partition.CreateObject("RENVIFEN.SCHET_SLUCH_TAX", true));
                // Writes the current value of a field of the entity under a two-step path that
                // starts at the field set above.
                ToastPosition.gqi(bie.kpn(s), sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__n9877637bc985278e6315ec4c, 
                                                       f212940c4bad4f458e0b4ba7ec962133.b1923b21a9dd4f56a29401fd0a814e14.__nba82aa9c055e71bb6b92156a }),
                                                       bie.kpn(s).Record.GetValue(cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__nc776c946fea806156e0230a1.Name).Value);
                this.RefreshState();
                AutoSaveInterval.kpq(s);
                gridSignedPersons.Refresh();
            }
        }

        /// <summary>
        /// Edits the selected record through a dialog. The record is changed only if the dialog
        /// returns a record.
        /// </summary>
        private void OnEditDocument(object sender, EventArgs e)
        {
            if ((bgf.kkq(this).SelectedEntity?.Key) != null)
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 servSID = (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)bgm.kle(bfv.kjg(this.Entity), bgf.kkq(this).SelectedEntity?.Key);
                // The dialog works on a clone, so cancelling leaves servSID unchanged.
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 s = (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)servSID.Clone();
                // Because of the `as` cast, a null result or a result of another type leaves s
                // null and skips the update.
                s = PointerDevice.jtq(s, true, "EditDocument", this, pv.goc(__n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed)) as __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91;

                if (s != null)
                {
                    // Copies the edited clone back into the original record.
                    bih.kps(servSID, s, __n3871f74f8d2cbcede656d667.PersistMode.Replace, null);

                    __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95 by = new __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95(servSID.Record.GetValue("ImportFlags"));

                    // ORs bit 2 into the flags. For example, 1 becomes 3, and a second edit leaves
                    // 3 unchanged.
                    ExportPreset.iin(by, TextRun.itu(by) | 2);
                    this.RefreshState();
                    // Calls a helper with this form as sender and EventArgs.Empty after the state
                    // refresh.
                    TooltipDelay.kpu(this, this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Follows the same clone, edit and replace pattern as OnEditDocument, but for the entity
        /// referenced by "AddressReal". The dialog is owned by the top-most MDI form.
        /// </summary>
        private void OnEditAddress(object sender, EventArgs e)
        {
            if ((bgf.kkq(this).SelectedEntity?.Key) != null)
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 servSID = (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)bgm.kle(bfv.kjg(this.Entity), bgf.kkq(this).SelectedEntity?.Key);
                __n8ae76f648470b539b71c8ecf.__n50940a58d3a825f8bf07dbe4 attr = (__n8ae76f648470b539b71c8ecf.__n50940a58d3a825f8bf07dbe4)((VCLib.Entities.ReferenceValue)servSID.Record.GetValue("AddressReal")).Entity.Clone();
                GEst.Expression.Path path = sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__nfccc1fd962fe256c852f40ed, 
                                                       __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n9ede0cd3f49fe59df4189652 });

                // The `as` cast turns a cancelled or mistyped result into null, which skips the
                // update.
                attr = PointerDevice.jtq(attr, true, Utility.GetMdiTopMostForm(this), this, path) as __n8ae76f648470b539b71c8ecf.__n50940a58d3a825f8bf07dbe4;

                if (attr != null)
                {
                    bih.kps(((VCLib.Entities.ReferenceValue)servSID.Record.GetValue("AddressReal")).Entity, attr, __n3871f74f8d2cbcede656d667.PersistMode.Replace, null);

                    __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95 state = new __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95(servSID.Record.GetValue("ImportFlags"));

                    // ORs bit 1 into the flags. For example, 2 becomes 3. The document edit sets
                    // 2, so both edits together give 3.
                    ExportPreset.iin(state, TextRun.itu(state) | 1);
                    this.RefreshState();
                    TooltipDelay.kpu(this, this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Sizes the grid from its first row. An empty grid keeps its current size.
        /// </summary>
        private void OnGridItemsChanged(object sender, EventArgs e)
        {
            if (gridSignedPersons.Items.Count > 0)
            {
                // The first row height plus 6. A 17-pixel row gives 23.
                Singleton135.kqg(gridSignedPersons, gridSignedPersons.Items[0].Bounds.Height + 6);
            }
        }

        /// <summary>
        /// Both edit buttons require a selected key. The grid is enabled only while it has a bound
        /// value.
        /// </summary>
        private void UpdateButtonStates()
        {
            editButton.Enabled = (bgf.kkq(this).SelectedEntity?.Key) != null;
            editAddressButton.Enabled = (bgf.kkq(this).SelectedEntity?.Key) != null;
            gridSignedPersons.Enabled = !(gridSignedPersons.BoundValue == null);
            // Forces a repaint so the enabled state shows at once.
            gridSignedPersons.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Called whether disposing is true or false.
            Singleton370.kls(this, disposing);
    
        }
    }
}
