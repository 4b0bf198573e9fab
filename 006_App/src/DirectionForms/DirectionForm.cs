/*
 * Edits one record in a Windows Forms data form. Bound controls read and write fields of the
 * object returned by DataLayer.byx.lyw(this), and nearly every handler also reads that object
 * directly. CustomInitControls binds each control either to a field or to a path that runs through
 * the insured value. The lookup handlers rebuild the link-box filters each time a lookup opens,
 * using the record's current insured, template, IssueDate and Summa values. Service handlers add
 * into Summa item by item, print handlers require a saved record first, and most handlers that
 * change the record end with RefreshState, which re-derives read-only and enabled state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using cd330cc86f484cfb86a499e51259b2a5;
using __na535f75d02a70d004da02477;
using fc3d8eb7b61c41b583fdaa1027ada889;
using __n88e24e69242c0a6ee16d769a;
using InsurancePolicy = RENVIFEN.Entities.InsurancePolicy;
using ContractModel = RENVIFEN.Entities.ContractModel;
using ProcessContext = VCLib.Common.ProcessContext;

namespace DirectionForms
{
    public partial class DirectionForm : DataFormBase
    {
        #region Designer Code

        /// <summary>
        /// Holds designer-created components. Dispose releases them only when called with disposing
        /// set to true, and skips a null value.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound to the field at the start of the chain that OnServiceChanged follows to fill Lpu.
        /// RefreshState enables it only while the insured value is set. OnServiceLookup gives it
        /// the same filter object as secondServiceLinkBox, plus a second filter through NoteMarker.
        /// </summary>
        private DbcLinkBox2 serviceLinkBox;
        private System.Windows.Forms.Button extraButton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.LinkLabel removeItemLink;
        private System.Windows.Forms.LinkLabel addItemLink;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// Its Tick handler restores the Window back color of fa51dac0eb4e41fcbd17f5a79d1a0065 and
        /// then stops the timer, so each start of the timer gives one tick.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.GroupBox insuredGroupBox;
        private System.Windows.Forms.Label label3;
        private DbcTextBox insuredNameTextBox;
        private VCLibDateBox birthDateBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DbcTextBox policyDetailsTextBox;
        private DbcTextBox contractTextBox;
        private System.Windows.Forms.Label label6;
        private DbcLinkBox2 insuredLinkBox;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// RefreshState reads the field bound to this box: a stored value of 1 puts the whole form
        /// into read-only mode.
        /// </summary>
        private DbcComboBoxTbl statusComboBox;
        private DbcComboBoxTbl typeComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DbcTextBox numberTextBox;
        private DbcLinkBox2 policyLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label11;
        private VCLibDateBox beginDateBox;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Pressing Enter in this box calls LegendLayout.hdd instead of moving focus, as handled in
        /// ProcessCmdKey.
        /// </summary>
        private VCLibDateBox endDateBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private DbcLinkBox2 programLinkBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private VCLibDateBox issueDateBox;
        private System.Windows.Forms.Label label17;
        private VCLibDateBox expiryDateBox;
        private System.Windows.Forms.Label label18;
        private DbcLinkBox2 appealLinkBox;
        /// <summary>
        /// GetRequiredAttributes visits only the direct child controls of this control's currently
        /// selected tab page.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage mainTabPage;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.TabPage directionsTabPage;
        /// <summary>
        /// Its RowCondition keeps only rows whose field equals the RENVIFEN.DIRECTION value.
        /// GetRequiredAttributes pairs it with insuredLinkBox and gives it the RENVIFEN.POLICY
        /// description instead of the form's own.
        /// </summary>
        private DbcListView2 directionsListView;
        private System.Windows.Forms.Button actionButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.TabPage relatedTabPage;
        private DbcListView2 relatedListView;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Enabled exactly when elc is not read-only, as set at the end of RefreshState.
        /// </summary>
        private System.Windows.Forms.LinkLabel addServicesLink;
        /// <summary>
        /// Holds addButton and editButton. CustomInitControls removes either one according to the
        /// module flags and widens the button that remains.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel buttonsPanel;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Receives the same filter object as serviceLinkBox in OnServiceLookup, so both boxes
        /// share one set of conditions.
        /// </summary>
        private DbcLinkBox2 secondServiceLinkBox;

        /// <summary>
        /// Typed view of Entity. The explicit cast throws InvalidCastException if Entity holds an
        /// object of another type.
        /// </summary>
        private DirectionFieldNames Direction
        {
            get
            {
                return (DirectionFieldNames) this.Entity;
            }
        }
        #endregion

        /// <summary>
        /// Hands construction to Singleton374.lyr. The same singleton's lys is called at the end of
        /// RefreshState and on the early return of OnTemplateChanged.
        /// </summary>
        public DirectionForm()
        {
            DataLayer.Singleton374.lyr(this);
        }

        /// <summary>
        /// Binds every editable control to its field, fills the display columns of the link boxes
        /// and ties dependent controls to insuredLinkBox. A directly bound control always takes the
        /// same two steps: SetBindableField, then RegisterControl. A control that shows data
        /// reached through the insured value is instead bound to a path's Text and passed to
        /// bhd.kne together with insuredLinkBox; it is not registered.
        /// </summary>
        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(numberTextBox, DirectionFieldNames.__nc4bea6ffaf4dbb21f3987a4b);
            this.RegisterControl((Control)numberTextBox);

            ControlUtils.SetBindableField(programLinkBox, DirectionFieldNames.__nfd5b210f9c332ff3969c21b0);
            // Assigning a fresh AttributeSet discards whatever DisplayColumns held before. The
            // program columns therefore depend only on the gow calls that follow, each of which
            // receives one member chain. Several chains share their leading members and differ
            // only at the end.
            programLinkBox.DisplayColumns = new Attributes.AttributeSet();
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n7c4068aca805281cd1da61b3,
                d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n7c4068aca805281cd1da61b3,
                d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n7c4068aca805281cd1da61b3,
                d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a,
                __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n667f353e0abd04e0792db506
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.d24a26e11aeb4d909902279301277078,
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a,
                __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n667f353e0abd04e0792db506
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            // The last program column is a single member passed through pv.goc rather than a chain
            // of several members.
            DataLayer.ColorBlindMode.gow(programLinkBox.DisplayColumns, DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3));
            this.RegisterControl((Control)programLinkBox);

            ControlUtils.SetBindableField(insuredLinkBox, DirectionFieldNames.f2fc55a99d874c8d8c2339c607e89f10);
            // ProgressBarStyle receives two paths for insuredLinkBox: a single member, and the
            // two-step chain that insuredNameTextBox is bound to further down.
            DataLayer.ProgressBarStyle.f04f622362654d34b580fb77eeeaa715(insuredLinkBox, new GEst.Expression.Path[]
            {
                DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.fd99302714d34cb3a105542cabaf79e6),
                DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                {
                    __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n3475435f55c3fc19c8f518ff,
                    __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__n58a1f86dbb9ad872e8fd68da
                })
            });
            // Follows the same pattern as programLinkBox: a new set, then one gow call per chain.
            // Eight of the nine chains start from the same insured-type member, either
            // __n95a20b0fcb662e42114e929d or __nc3a3790930b8b65219ff71ea.
            insuredLinkBox.DisplayColumns = new Attributes.AttributeSet();
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n95a20b0fcb662e42114e929d,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n95a20b0fcb662e42114e929d,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n95a20b0fcb662e42114e929d,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.a10bb7c97fe54681a7b459c3f4138b04,
                __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.__n972bc4954a057290ba14f64c,
                d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.__n972bc4954a057290ba14f64c,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.ColorBlindMode.gow(insuredLinkBox.DisplayColumns,
                DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc01e8814196dfdd7e8b133bc));
            this.RegisterControl((Control)insuredLinkBox);

            ControlUtils.SetBindableField(serviceLinkBox, DirectionFieldNames.d435f45e35fe4ce9aeb51ce5d0101023);
            serviceLinkBox.DisplayColumns = new Attributes.AttributeSet();
            // serviceLinkBox takes its columns from a single value, DataLayer.byw.lyu(), passed to
            // qb.goq, instead of the chain-by-chain pattern the other link boxes use.
            DataLayer.qb.goq(serviceLinkBox.DisplayColumns, DataLayer.byw.lyu());
            ((LinkBox) serviceLinkBox).UseFrontPercent = true;
            this.RegisterControl((Control)serviceLinkBox);

            // OnDetailsClick focuses this control, refreshTimer resets its color, and the service
            // handlers pass it to HistogramBins.jyy after Summa changes.
            ControlUtils.SetBindableField(fa51dac0eb4e41fcbd17f5a79d1a0065, DirectionFieldNames.__nc776c946fea806156e0230a1);
            this.RegisterControl((Control)fa51dac0eb4e41fcbd17f5a79d1a0065);

            ControlUtils.SetBindableField(issueDateBox, DirectionFieldNames.__n36009787403c24fc3ffd9b0c);
            this.RegisterControl((Control)issueDateBox);

            ControlUtils.SetBindableField(expiryDateBox, DirectionFieldNames.e2bb2e98aa7d4786a727dcf68e01e2f5);
            // The Info back color is set once here; no other code in this form changes it.
            expiryDateBox.BackColor = System.Drawing.SystemColors.Info;
            this.RegisterControl((Control)expiryDateBox);

            // elc is bound through azf rather than SetBindableField. It then receives its own
            // column list: three chains from a RecordFields member through AssignPersonModel
            // members, and one direct RecordFields member.
            DataLayer.azf.f526a94c9dc44f65bd555a414e559c39(elc, DirectionFieldNames.__n220d63140cb42aa30fcb85ff);
            elc.__nb7d79eab9b0ea22442c3f665 = new __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96();
            elc.__nb7d79eab9b0ea22442c3f665.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                RecordFields.cf3dbbb5577a451896f5dcc51448a121,
                AssignPersonModel.__n69326ad0dc1a79b9f6cc75df
            }));
            elc.__nb7d79eab9b0ea22442c3f665.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                RecordFields.cf3dbbb5577a451896f5dcc51448a121,
                AssignPersonModel.__n4d295b6be06b688733d3805c
            }));
            elc.__nb7d79eab9b0ea22442c3f665.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                RecordFields.cf3dbbb5577a451896f5dcc51448a121,
                AssignPersonModel.__nd07e5c0de3927d9d76ebedde
            }));
            elc.__nb7d79eab9b0ea22442c3f665.Add(DataLayer.pv.goc(RecordFields.f0cd68c057ea4ba1bda7fcf7809aa574));
            // The two link labels become elc's AddLinkLabel and DeleteLinkLabel. They are separate
            // from addServicesLink, which has its own click handler, OnAddServicesLinkClicked.
            elc.AddLinkLabel = addItemLink;
            elc.DeleteLinkLabel = removeItemLink;
            elc.MultiSelect = true;
            this.RegisterControl((Control)elc);

            // The insured name, birth date, contract, policy details and policy controls all show
            // values reached through the field of insuredLinkBox. Each one binds to a path's Text
            // and is passed to bhd.kne with insuredLinkBox, rather than being registered on its
            // own.
            ControlUtils.SetBindableField(insuredNameTextBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n3475435f55c3fc19c8f518ff,
                __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__n58a1f86dbb9ad872e8fd68da
            }).Text);
            DataLayer.bhd.kne(insuredLinkBox, insuredNameTextBox);

            ControlUtils.SetBindableField(birthDateBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n3475435f55c3fc19c8f518ff,
                __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__n25e6bfc3d532c462b84b0482
            }).Text);
            DataLayer.bhd.kne(insuredLinkBox, birthDateBox);

            // The contract path is five members deep; it passes through InsurancePolicy and
            // ContractModel members and ends with the same FormContext member used in several
            // display chains.
            ControlUtils.SetBindableField(contractTextBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__n70a7d890e8affd05b62fec5d,
                ContractModel.__n0d853ba0238f794e2ff32a84,
                FormContext.__nbc81404478f9749870526608
            }).Text);
            DataLayer.bhd.kne(insuredLinkBox, contractTextBox);

            ControlUtils.SetBindableField(policyDetailsTextBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n231df1486796ddce66ebccc5
            }).Text);
            DataLayer.bhd.kne(insuredLinkBox, policyDetailsTextBox);

            // policyLinkBox is bound to a single member of the insured type rather than to a
            // chain, but it is still paired with insuredLinkBox.
            ControlUtils.SetBindableField(policyLinkBox, DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea).Text);
            DataLayer.bhd.kne(insuredLinkBox, policyLinkBox);

            // RefreshState reads the status field bound here to decide read-only mode, and
            // GetRequiredAttributes requests the same field.
            ControlUtils.SetBindableField(statusComboBox, DirectionFieldNames.__n354beb950a2a5e68ba50080e);
            this.RegisterControl((Control)statusComboBox);

            ControlUtils.SetBindableField(typeComboBox, DirectionFieldNames.d04849f8ecaf4c63a5c015f1b31f1ea2);
            this.RegisterControl((Control)typeComboBox);

            ControlUtils.SetBindableField(beginDateBox, DirectionFieldNames.__n1ba74fca365d8e6aa1d83017);
            this.RegisterControl((Control)beginDateBox);

            ControlUtils.SetBindableField(endDateBox, DirectionFieldNames.__n61ff3a597df5e93fd32afa10);
            this.RegisterControl((Control)endDateBox);

            // appealLinkBox gets one chained column through gow and two single columns through
            // pz.gok. The same appeal field appears in GetRequiredAttributes and as the first link
            // of BindAppealField's chain.
            ControlUtils.SetBindableField(appealLinkBox, DirectionFieldNames.__n8f036fc320d83879955f2859);
            appealLinkBox.DisplayColumns = new Attributes.AttributeSet();
            DataLayer.ColorBlindMode.gow(appealLinkBox.DisplayColumns, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.b51ea5c148d849588cf61e5d0854c16a,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.pz.gok(appealLinkBox.DisplayColumns, __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9);
            DataLayer.pz.gok(appealLinkBox.DisplayColumns, __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n0ac56eeaeb667de38acf9742);
            this.RegisterControl((Control)appealLinkBox);

            // directionsListView is bound to a member of the insured type. The row condition
            // compares __n5c3505963c2741fb2e9a0aff, which OnExecuteClick also passes along and
            // GetRequiredAttributes requests.
            ControlUtils.SetBindableField(directionsListView, DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n9b9a51c85ba7711f9960752a).Text);
            directionsListView.RowCondition = GEst.Expression.Expression.Equal(DirectionFieldNames.__n5c3505963c2741fb2e9a0aff, DataLayer.aim.igx("RENVIFEN.DIRECTION", null, null));
            directionsListView.Name = "directions";

            ControlUtils.SetBindableField(relatedListView, DataLayer.pv.goc(DirectionFieldNames.fb0f5b37d79a49399ff5ca672053366a).Text);
            relatedListView.Name = "directions";
            // emi and secondServiceLinkBox are bound directly to record fields and registered in
            // the usual two steps.
            ControlUtils.SetBindableField(emi, DirectionFieldNames.__n4cd7a188ffe16baf1b9a3d75);
            this.RegisterControl((Control)emi);

            ControlUtils.SetBindableField(secondServiceLinkBox, DirectionFieldNames.__n9a1230aaab014c876d372d6b);
            this.RegisterControl((Control)secondServiceLinkBox);

            // The two module flags decide which of addButton and editButton stay in buttonsPanel.
            // With ddz false and ddy true, addButton is removed and editButton spans both columns.
            // With ddz true and ddy false, editButton is removed and addButton moves to column 0,
            // spanning both. With both false, both buttons are removed.
            if (!Ides.Directions.DirectionsModule.ddz)
            {
                DataLayer.bpg.leg(buttonsPanel).Remove(addButton);
                buttonsPanel.SetColumnSpan(editButton, 2);
            }
            if (!Ides.Directions.DirectionsModule.ddy)
            {
                DataLayer.bpg.leg(buttonsPanel).Remove(editButton);
                buttonsPanel.SetColumn(addButton, 0);
                buttonsPanel.SetColumnSpan(addButton, 2);
            }
        }

        /// <summary>
        /// Returns a fixed caption when the topmost MDI form is a VCLibDataForm whose ContextName
        /// is PrototypeContext, and the form's Text otherwise. If the topmost form is null or of
        /// another type, the null-conditional access yields null, the comparison fails and Text is
        /// returned.
        /// </summary>
        public string Description
        {
            get
            {
                if (Utility.GetMdiTopMostForm(this) != null && ((Utility.GetMdiTopMostForm(this) as VCLib.Client.VCLibDataForm)?.ContextName == "PrototypeContext"))
                {
                    return "Шаблон направления.";
                }
                return this.Text;
            }
        }

        public override void RefreshState()
        {
            // The status value is converted with Convert.ToInt32, and a null value counts as 0
            // through the ?? operator. Only a stored 1 makes readOnly true; a value that cannot be
            // converted throws.
            bool readOnly = (int) System.Convert.ToInt32(DataLayer.byx.lyw(this).Record.GetValue(DirectionFieldNames.__n354beb950a2a5e68ba50080e).Value ?? 0) == 1;

            // && binds tighter than ||, so the form goes read-only either when readOnly is true,
            // or when a topmost MDI form exists and its ContextName is ReadOnlyContext.
            if (readOnly
                || Utility.GetMdiTopMostForm(this) != null
                && ((Utility.GetMdiTopMostForm(this) as VCLib.Client.VCLibDataForm)?.ContextName == "ReadOnlyContext"))
            {
                this.SetReadOnly(true);
            }
            else
            {
                // The four link boxes stay disabled until byy.lyy returns an insured value.
                // OnInsuredChanged reads the same value as patient.
                serviceLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                programLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                secondServiceLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                appealLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                // elc is read-only when either the byz.lzb value or the bza.lze value is null.
                // Both are among the five values that OnBeforeAddServices and
                // OnAddServicesLinkClicked require.
                elc.ReadOnly = (object) DataLayer.byz.lzb(DataLayer.byx.lyw(this)) == null || (object) DataLayer.bza.lze(DataLayer.byx.lyw(this)) == null;
                expiryDateBox.ReadOnly = readOnly;
            }
            // Runs after both branches, so the add link always follows elc's final read-only
            // state.
            addServicesLink.Enabled = !elc.ReadOnly;

            if (DataLayer.bzc.lzj(DataLayer.byx.lyw(this)) == null)
            {
                actionButton.Text = "";
            }
            else
            {
                actionButton.Text = "";
            }
            // actionButton is disabled while the record is new. This method only ever disables it.
            if (DataLayer.byx.lyw(this).IsNew())
            {
                actionButton.Enabled = false;
            }
            // The two singleton calls come last, after all state above is set, and run whichever
            // branch was taken.
            DataLayer.Singleton374.lys(this);
            DataLayer.Singleton315.jqj(this);
        }

        /// <summary>
        /// Walks the direct child controls of the selected tab and passes each data control, with
        /// an object description, to bzf. It then builds the required attribute set from ayi and
        /// adds the fields and chains this form reads itself. The loop only configures controls; it
        /// does not change the returned set.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
            AttributeSet requiredAttributes;
            foreach (Control control in tabControl.SelectedTab.Controls)
            {
                __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 dataControl =
                    control as __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52;
                if (dataControl != null)
                {
                    // The default description is bze.lzm of dcp when that is non-null, and
                    // InitObjectDescription otherwise.
                    __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 description =
                        DataLayer.bze.lzm(((BaseDataForm) this).dcp)
                        ??
                        ((BaseDataForm) this).InitObjectDescription;
                    // directionsListView is paired with insuredLinkBox and given the description
                    // that tc.gwm returns for RENVIFEN.POLICY. Every other data control found is
                    // registered again.
                    if ((object) dataControl == directionsListView)
                    {
                        DataLayer.bhd.kne(insuredLinkBox, dataControl);
                        description = DataLayer.tc.gwm("RENVIFEN.POLICY");
                    }
                    else
                    {
                        this.RegisterControl((Control)dataControl);
                    }
                    // If aud's check of the control's bound field against null holds, or liv
                    // returns 0 for that field, the description is passed unchanged. Otherwise
                    // bzg.lzp derives one for the field, and a null description passes null.
                    if (DataLayer.aud.eab3265ec1ec41c3b3c4669ca7693443(
                            ControlUtils.GetBindableField(dataControl as Control), null)
                        || DataLayer.ScrollBarState.liv(
                            ControlUtils.GetBindableField(dataControl as Control)) == 0)
                    {
                        DataLayer.bzf.e977afcd7ad841de8f766bf4de092120(dataControl, description);
                    }
                    else
                    {
                        DataLayer.bzf.e977afcd7ad841de8f766bf4de092120(dataControl,
                            (object) description
                            != null
                                ? DataLayer.bzg.lzp(description,
                                    ControlUtils.GetBindableField(dataControl as Control), false)
                                : null);
                    }
                }
            }
            // Starts from ayi's result for this form and context. The additions cover two appeal
            // chains and two insured chains, plus six record fields: among them the status field
            // RefreshState reads, the field the directions row condition compares, and the field
            // BindAppealField falls back to.
            requiredAttributes = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
            DataLayer.ColorBlindMode.gow(requiredAttributes, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                DirectionFieldNames.__n8f036fc320d83879955f2859,
                __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.b51ea5c148d849588cf61e5d0854c16a
            }));
            DataLayer.ColorBlindMode.gow(requiredAttributes, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                DirectionFieldNames.__n8f036fc320d83879955f2859,
                __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9
            }));
            DataLayer.ColorBlindMode.gow(requiredAttributes, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                DirectionFieldNames.f2fc55a99d874c8d8c2339c607e89f10,
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.b60e69777f474dc28c775ba22b74b650
            }));
            DataLayer.ColorBlindMode.gow(requiredAttributes, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                DirectionFieldNames.f2fc55a99d874c8d8c2339c607e89f10,
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n22f676792d9c23c3e3658c04
            }));
            DataLayer.pz.gok(requiredAttributes, DirectionFieldNames.__n354beb950a2a5e68ba50080e);
            DataLayer.pz.gok(requiredAttributes, DirectionFieldNames.__n5c3505963c2741fb2e9a0aff);
            DataLayer.pz.gok(requiredAttributes, DirectionFieldNames.__n4610a3589d9c5743bc613393);
            DataLayer.pz.gok(requiredAttributes, DirectionFieldNames.b26587190e8d49eb8ff9afca414093a8);
            DataLayer.pz.gok(requiredAttributes, DirectionFieldNames.f136fd67c3e9414dbe93fcc77b23babc);
            DataLayer.pz.gok(requiredAttributes, DirectionFieldNames.__n42c36349b78cabd314456038);
            return requiredAttributes;
        }

        /// <summary>
        /// Consumes Enter: in endDateBox it calls LegendLayout.hdd; anywhere else it moves focus
        /// forward to the next tab stop, descending into containers and wrapping after the last
        /// control. Returning true stops further handling of Enter, and every other key goes to
        /// bgl.klc.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message e, Keys f)
        {
            if (f == Keys.Return)
            {
                if (this.ActiveControl == endDateBox)
                {
                    DataLayer.LegendLayout.hdd(this);
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                return true;
            }
            return DataLayer.bgl.klc(this, ref e, f);
        }

        /// <summary>
        /// Builds the lookup attribute set on the first call and keeps it in the static eky. Only
        /// the null check guards construction, so every instance of the form shares one set, and
        /// later calls return it without adding the seven chains again.
        /// </summary>
        private static AttributeSet GetLookupAttributes()
        {
            if (eky == null)
            {
                // The set starts from akh.ilf for the FormContext member and then receives seven
                // chains, in order, through gow.
                eky = DataLayer.akh.ilf(FormContext.__nbc81404478f9749870526608);
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                        f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8,
                        __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b.__n5e69f014868abd3cfaa07c4b
                    }));
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.af47d9cb4c57410abcfe9cfb727f20fe,
                        ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
                    }));
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.af47d9cb4c57410abcfe9cfb727f20fe,
                        ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                        fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
                    }));
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.af47d9cb4c57410abcfe9cfb727f20fe,
                        ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                        fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
                    }));
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.f5a7f3824c044fb1b9e74f58d38a0cec,
                        ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
                    }));
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.f5a7f3824c044fb1b9e74f58d38a0cec,
                        ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                        fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
                    }));
                DataLayer.ColorBlindMode.gow(eky,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.f5a7f3824c044fb1b9e74f58d38a0cec,
                        ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                        fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
                    }));
            }
            return eky;
        }

        /// <summary>
        /// Chooses what ely shows. When bzh.lzr returns a value for the record (the same check
        /// OnTemplateChanged starts with), ely is bound to the Text of a chain through the appeal
        /// field. Otherwise it is bound to the plain field that GetRequiredAttributes also
        /// requests. It is registered and passed to HistogramBins.jyy in both cases.
        /// </summary>
        private void BindAppealField()
        {
            if (DataLayer.bzh.lzr(DataLayer.byx.lyw(this)) != null)
            {
                ControlUtils.SetBindableField(ely, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        DirectionFieldNames.__n8f036fc320d83879955f2859,
                        __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n0ac56eeaeb667de38acf9742
                    }).Text);
            }
            else
            {
                ControlUtils.SetBindableField(ely, DirectionFieldNames.b26587190e8d49eb8ff9afca414093a8);
            }
            this.RegisterControl((Control)ely);
            DataLayer.HistogramBins.jyy(ely);
        }

        /// <summary>
        /// Saves with the silent flag false and then refreshes. RefreshState runs even when
        /// SaveEntity returns false.
        /// </summary>
        private void OnSaveClick(object e, System.EventArgs f)
        {
            this.SaveEntity(false);
            this.RefreshState();
        }

        /// <summary>
        /// Passes the form, the sender and the mouse arguments unchanged to Singleton375.
        /// </summary>
        private void OnServicesMouseClick(object e, MouseEventArgs f)
        {
            DataLayer.Singleton375.a7510026be314c82a66d7aefbafb038d(this, e, f);
        }

        /// <summary>
        /// Moves focus to fa51dac0eb4e41fcbd17f5a79d1a0065, which CustomInitControls binds to the
        /// record field __nc776c946fea806156e0230a1.
        /// </summary>
        private void OnDetailsClick(object e, System.EventArgs f)
        {
            fa51dac0eb4e41fcbd17f5a79d1a0065.Focus();
        }

        /// <summary>
        /// Sets the event's flag to false, then to true if any of five values is null: byz.lzb,
        /// bza.lze, the ala.imt value derived from bza.lze, byy.lyy and bzj.lzu.
        /// OnAddServicesLinkClicked stops early on the same five conditions.
        /// </summary>
        private void OnBeforeAddServices(object e, UserAddEventArgs f)
        {
            f.__n79741e21b330f49318a910a0 = false;
            if (DataLayer.byz.lzb(DataLayer.byx.lyw(this)) == null || DataLayer.bza.lze(DataLayer.byx.lyw(this)) == null
                || DataLayer.ala.imt(DataLayer.arw.jcz(DataLayer.bza.lze(DataLayer.byx.lyw(this)))) == null
                || DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null || DataLayer.bzj.lzu(DataLayer.byx.lyw(this)) == null)
            {
                f.__n79741e21b330f49318a910a0 = true;
            }
        }

        /// <summary>
        /// Restores the Window back color of fa51dac0eb4e41fcbd17f5a79d1a0065 and stops the timer,
        /// so it does not tick again until it is started.
        /// </summary>
        private void OnRefreshTimerTick(object e, System.EventArgs f)
        {
            fa51dac0eb4e41fcbd17f5a79d1a0065.BackColor = System.Drawing.SystemColors.Window;
            refreshTimer.Stop();
        }

        /// <summary>
        /// Handles a new insured value. When one is present, ContractSubjectUnit takes bgn.klg of
        /// it; when none is, bgo.kli receives the record and null. In both cases three more
        /// DataLayer calls then receive the record and null, and RefreshState enables or disables
        /// the link boxes for the new value.
        /// </summary>
        private void OnInsuredChanged(object e, System.EventArgs f)
        {
            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 patient = DataLayer.byy.lyy(DataLayer.byx.lyw(this));
            if (patient != null)
            {
                DataLayer.byx.lyw(this).Record.GetValue("ContractSubjectUnit").Value = DataLayer.bgn.klg(patient);
            }
            else
            {
                DataLayer.bgo.kli(DataLayer.byx.lyw(this), null);
            }
            DataLayer.bzk.lzw(DataLayer.byx.lyw(this), null);
            DataLayer.bzl.lzy(DataLayer.byx.lyw(this), null);
            DataLayer.bzm.maa(DataLayer.byx.lyw(this), null);
            this.RefreshState();
        }

        /// <summary>
        /// Takes the same steps as OnSaveClick: save with the silent flag false, then refresh
        /// whatever the save returned.
        /// </summary>
        private void OnApplyClick(object e, System.EventArgs f)
        {
            this.SaveEntity(false);
            this.RefreshState();
        }

        /// <summary>
        /// Печать полиса
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnPrintPolicyClick(object e, System.EventArgs f)
        {
            // A new record, or one for which auy.jjp returns true, must be saved first. Cancel
            // stops here. Because || short-circuits, SaveEntity runs only after OK, and a false
            // result also stops the print.
            if (DataLayer.byx.lyw(this).IsNew() || DataLayer.auy.jjp(this))
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать полиса", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !this.SaveEntity(false))
                {
                    return;
                }
            }
            // Collects the extra commands offered for this record, keyed by the Guid of each
            // command's Id, so that the user's later choice can be mapped back to the collected
            // instance.
            Dictionary<Guid, f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf> extraProcesses =
                new Dictionary<Guid, f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf>();
            ItemGroup result = new VCLib.Client.ItemGroup();
            // bzn.mac fills result for the KmpTemplateCheckForm name, using the record passed
            // through c8ddf26115594ed48935fa314d6ff2d5 with a null second argument.
            DataLayer.bzn.mac(__n56bbd077a7d196c36bade80f.__ne58830d703f4d90df5e6ea06.__n5671fb33c7cde109281d6bb5, result, "KmpTemplateCheckForm",
                a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                    (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null),
                (__n56bbd077a7d196c36bade80f.__ne58830d703f4d90df5e6ea06.__n31c1b18601d260cba9e270f5)1, true);
            f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf extraProcess;
            // Keeps only entries of the __n89b9db65db51277c7015dc37 type whose Process holds a
            // command of the expected type under VCLib.EXTRA_UI_COMMAND. Entries with no Process,
            // or with another value under that key, are skipped.
            foreach (ItemEntry item in (Collection<ItemEntry>) result.CreateMenuItem(""))
            {
                ddd9abe5d0ae4b33bbd4374191e1d0d4.__n89b9db65db51277c7015dc37 entry =
                    (object) item as ddd9abe5d0ae4b33bbd4374191e1d0d4.__n89b9db65db51277c7015dc37;
                if (entry != null)
                {
                    VCLib.Common.Process itemProcess = entry.Process;
                    object command = itemProcess != null
                        ? itemProcess["VCLib.EXTRA_UI_COMMAND"]
                        : null;
                    f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf extraCommand =
                        command as f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf;
                    if (extraCommand != null)
                    {
                        // Dictionary.Add throws ArgumentException if two entries carry commands
                        // with the same Id.
                        extraProcesses.Add(Identifiers.IdValue.ToGuid(extraCommand.Id), extraCommand);
                    }
                }
            }
            // If no command is found the method returns without showing anything, even after the
            // record has just been saved.
            if (extraProcesses.Count == 0)
            {
                return;
            }
            // The selection dialog lists KmpTemplateCheckForm records from the
            // VCLib.EXTRA_UI_COMMAND source, restricted through ajv.ikd with operator 6 to the Ids
            // collected above.
            DictionaryItem options = new VCLib.Client.DictionaryItem();
            ((TableBinding) options).__n7743f6233c93600baeb280a4 =
                "KmpTemplateCheckForm";
            options.eeca4882db474897a29e1cfb06f93830 = "Выберите шаблон";
            ((TableBinding) options).__n98c1605a50d449206565d8bd =
                "VCLib.EXTRA_UI_COMMAND";
            options.b75a011727694f35a31d517e0c3cb728 = DataLayer.ajv.ikd(
                f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf.f21d7fff6b03485cb9f13224ba4aaf65,
                new VCLib.Expressions.ConstantExpression(new List<Guid>(extraProcesses.Keys).ToArray()), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)
                6);
            // SelectRecord may return null, in which case ?. yields null. As with a result of
            // another type, nothing then runs.
            extraProcess = (VCLib.Client.FormManager.SelectRecord(options)?.AsView()) as f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf;
            if (extraProcess != null)
            {
                // The chosen record supplies only its Id. The command placed on the new process is
                // the instance collected from the menu, and the indexer throws
                // KeyNotFoundException if that Id was not collected.
                VCLib.Common.Process process = new VCLib.Common.Process("ExtraUserMenuProcessName", a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                        (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null));
                process["VCLib.EXTRA_UI_COMMAND"] = extraProcesses[Identifiers.IdValue.ToGuid(extraProcess.Id)];
                VCLib.Client.ClientApplication.RunSaveProcess(process);
            }
        }

        /// <summary>
        /// Copies into Lpu the value at the end of a chain that starts at serviceLinkBox's field.
        /// The as cast makes Lpu null when that value is null or of another type.
        /// </summary>
        private void OnServiceChanged(object e, System.EventArgs f)
        {
            DataLayer.byx.lyw(this).Record.GetValue("Lpu").Value = DataLayer.BlendMode.gqg(DataLayer.byx.lyw(this),
                        DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            DirectionFieldNames.d435f45e35fe4ce9aeb51ce5d0101023,
                            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                            f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8
                        })) as __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b;
        }

        /// <summary>
        /// Adds the first item's amount to Summa. If amd.iph returns true for Summa, its Value is
        /// first set to 0. Summa then becomes its current ipm value plus the item's ipm value times
        /// mao of its ServiceCount. For example, a Summa of 100, an item value of 50 and a count of
        /// 3 give 100 + 50 × 3 = 250. Only index 0 of the list is read.
        /// </summary>
        private void OnServiceAdded(object sender, UserListModel e)
        {
            RecordFields etalonKmp =
                (RecordFields) e.cb4d9326b24048a6894541042f154a59[0];
            if (DataLayer.amd.iph(new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa"))))
            {
                new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa")).Value = 0;
            }
            bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d kmpInfo =
                new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa"));
            // ?.Value passes null to mao when GetValue returns null for ServiceCount.
            kmpInfo.Value = DataLayer.amf.ipm(kmpInfo) + (DataLayer.amf.ipm(DataLayer.bzr.mak(DataLayer.bzq.mai(etalonKmp))) * DataLayer.bzt.mao(etalonKmp.Record.GetValue("ServiceCount")?.Value));
            DataLayer.HistogramBins.jyy(fa51dac0eb4e41fcbd17f5a79d1a0065);
        }

        /// <summary>
        /// Applies the chosen template to the record. Without a template, only Singleton374.lys
        /// runs and RefreshState is skipped.
        /// </summary>
        private void OnTemplateChanged(object e, System.EventArgs f)
        {
            if (DataLayer.bzh.lzr(DataLayer.byx.lyw(this)) == null)
            {
                DataLayer.Singleton374.lys(this);
                return;
            }
            // Lpu is overwritten with the template's bzu.maq value before any check, so both
            // comparisons below use the template's value.
            DataLayer.byx.lyw(this).Record.GetValue("Lpu").Value = DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this)));
            // Runs only when every link of the byz.lzb, bzv.mat, bjm.kse chain is non-null. If the
            // end value does not match the template's Lpu under axe.joe, bzl.lzy receives the
            // record and null.
            if (DataLayer.byz.lzb(DataLayer.byx.lyw(this)) != null && DataLayer.bzv.mat(DataLayer.byz.lzb(DataLayer.byx.lyw(this))) != null
                && DataLayer.bjm.kse(DataLayer.bzv.mat(DataLayer.byz.lzb(DataLayer.byx.lyw(this)))) != null
                && !DataLayer.axe.joe(DataLayer.bjm.kse(DataLayer.bzv.mat(DataLayer.byz.lzb(DataLayer.byx.lyw(this)))), DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this)))))
            {
                DataLayer.bzl.lzy(DataLayer.byx.lyw(this), null);
            }
            // With no byz.lzb value, the collection from bzw.maw is searched. The first item whose
            // kse value matches the template's Lpu is stored in ContractSubjectLinkLpuContract;
            // break keeps that first match. If nothing matches, the field is left unchanged. Each
            // item is cast explicitly, which throws for an item of another type.
            if (DataLayer.byz.lzb(DataLayer.byx.lyw(this)) == null)
            {
                foreach (FormContext item in
                    DataLayer.bmr.kyu(DataLayer.bzw.maw(DataLayer.byx.lyw(this))))
                {
                    d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002 medserviceOfReferal =
                        (d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002)item;
                    if (DataLayer.bzv.mat(medserviceOfReferal) != null
                        && DataLayer.axe.joe(DataLayer.bjm.kse(DataLayer.bzv.mat(medserviceOfReferal)), DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this)))))
                    {
                        DataLayer.byx.lyw(this).Record.GetValue("ContractSubjectLinkLpuContract").Value = medserviceOfReferal;
                        break;
                    }
                }
            }
            this.RefreshState();
        }

        /// <summary>
        /// A new record gets Users from bzx.may() before bbb confirms the save; an existing record
        /// keeps its Users value. The silent argument is not passed on.
        /// </summary>
        public override bool ConfirmSave(bool silent)
        {
            if (DataLayer.byx.lyw(this).IsNew())
            {
                this.Entity.Record.GetValue("Users").Value = DataLayer.bzx.may();
            }

            return DataLayer.bbb.c37f5b3802114986a996e627ef557499(this);
        }

        /// <summary>
        /// Runs the process on a clone. The record itself changes only when kuq returns non-null
        /// and also reports the process as handled.
        /// </summary>
        private void OnExecuteClick(object e, System.EventArgs f)
        {
            DirectionFieldNames item = (DirectionFieldNames) DataLayer.byx.lyw(this).Clone();
            // The check reads the original record, but the new RESERVE_EXECUTE_INFO object is
            // created in the clone's Partition and attached only to the clone. It points back at
            // the clone through Direction and has ExecType 0.
            if (DataLayer.bzc.lzj(DataLayer.byx.lyw(this)) == null)
            {
                item.Record.GetValue("ReserveExecuteInfo").Value = (__n13bc9b7d40b3ef91dcf77f57.__nb3f0491d83bc0d8e0713eb0a) (object) item.Partition.CreateObject("RENVIFEN.RESERVE_EXECUTE_INFO", true);
                DataLayer.bzc.lzj(item).Record.GetValue("Direction").Value = item;
                DataLayer.bzc.lzj(item).Record.GetValue("ExecType").Value = 0;
            }
            bool processHandled = false;
            // != binds tighter than &, so the test is (kuq result != null) & processHandled. The
            // operands are evaluated left to right, so processHandled is read after kuq has set it
            // through ref.
            if (DataLayer.EncodingChoice.kuq(DataLayer.bzc.lzj(item),
                    true, Utility.GetMdiTopMostForm(this), this, DataLayer.pv.goc(DirectionFieldNames.__n5c3505963c2741fb2e9a0aff), ref processHandled) !=
                null & processHandled)
            {
                // bih.kps receives the record, the clone and PersistMode 2, and state is refreshed
                // before the unconditional refresh that follows.
                DataLayer.bih.kps(DataLayer.byx.lyw(this), item,
                    (PersistMode)2,
                    null);
                this.RefreshState();
            }
            this.RefreshState();
        }

        /// <summary>
        /// Works like OnServiceAdded but for every item in the list: each item adds its value times
        /// its ServiceCount to Summa. For two items worth 10 × 2 and 5 × 4 on a Summa of 0, Summa
        /// ends at 20 + 20 = 40. An empty list leaves Summa as it is, apart from the optional reset
        /// to 0.
        /// </summary>
        private void OnServicesAdded(object sender, UserListModel e)
        {
            if (DataLayer.amd.iph(new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa"))))
            {
                new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa")).Value = 0;
            }
            foreach (FormContext item in e.cb4d9326b24048a6894541042f154a59)
            {
                // Each item is cast to RecordFields, which throws InvalidCastException for an item
                // of another type.
                RecordFields etalonKmp =
                    (RecordFields) item;
                bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d kmpInfo =
                    new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa"));
                kmpInfo.Value = DataLayer.amf.ipm(kmpInfo) + (DataLayer.amf.ipm(DataLayer.bzr.mak(DataLayer.bzq.mai(etalonKmp))) * DataLayer.bzt.mao(etalonKmp.Record.GetValue("ServiceCount")?.Value));
            }
            DataLayer.HistogramBins.jyy(fa51dac0eb4e41fcbd17f5a79d1a0065);
        }

        /// <summary>
        /// Uses the same save guard as OnPrintPolicyClick, then prints through RoundingMode.ixf
        /// with the name order and the PolicyModule value.
        /// </summary>
        private void OnPrintOrderClick(object e, System.EventArgs f)
        {
            if (DataLayer.byx.lyw(this).IsNew() || DataLayer.auy.jjp(this))
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать распоряжения.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !this.SaveEntity(false))
                {
                    return;
                }
            }
            DataLayer.RoundingMode.ixf(a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                    (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null),
                "order", true, PolicyForms.PolicyModule.b64977ce863c4d8eaec1d985a545e9a5, null);
        }

        /// <summary>
        /// Uses the same save guard, then calls RoundingMode.ixf with the name RvlAct and the same
        /// PolicyModule argument as the order print.
        /// </summary>
        private void OnPrintRvlActClick(object e, System.EventArgs f)
        {
            if (DataLayer.byx.lyw(this).IsNew() || DataLayer.auy.jjp(this))
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать акта РВЛ.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !this.SaveEntity(false))
                {
                    return;
                }
            }
            DataLayer.RoundingMode.ixf(a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                    (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null),
                "RvlAct", true, PolicyForms.PolicyModule.b64977ce863c4d8eaec1d985a545e9a5, null);
        }

        /// <summary>
        /// Lets the user pick services and attaches each pick to the record. It returns early when
        /// any of the five values that OnBeforeAddServices checks is null.
        /// </summary>
        private void OnAddServicesLinkClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs f)
        {
            if (DataLayer.byz.lzb(DataLayer.byx.lyw(this)) == null || DataLayer.bza.lze(DataLayer.byx.lyw(this)) == null
                || DataLayer.ala.imt(DataLayer.arw.jcz(DataLayer.bza.lze(DataLayer.byx.lyw(this)))) == null
                || DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null || DataLayer.bzj.lzu(DataLayer.byx.lyw(this)) == null)
            {
                return;
            }
            // The referral service is the kse value of bzv.mau of byz.lzc when that is non-null.
            // Otherwise it falls back to bzj.lzu, which the guard has just checked is non-null.
            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002 referalededMedService =
                DataLayer.byz.lzc(DataLayer.byx.lyw(this));
            __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b referalMedService =
                referalededMedService != null ? DataLayer.bjm.kse(DataLayer.bzv.mau(referalededMedService)) : null;
            if (referalMedService == null)
            {
                referalMedService = DataLayer.bzj.lzu(DataLayer.byx.lyw(this));
            }
            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 patient =
                DataLayer.byy.lyy(DataLayer.byx.lyw(this));
            __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4 lpuOfReferal =
                DataLayer.blu.kwu(DataLayer.bza.lze(DataLayer.byx.lyw(this)));
            // The picker lists RENVIFEN.LPU_SERVICE records, restricted through cad.mbj by the
            // referral service, the insured value and Lpu. The date argument is passed as null
            // through default(DateTime?).
            DictionaryItem options = new VCLib.Client.DictionaryItem();
            ((TableBinding) options).__n98c1605a50d449206565d8bd =
                "RENVIFEN.LPU_SERVICE";
            options.d8ebd4249f6b4243819ab59ab511627e = false;
            options.b75a011727694f35a31d517e0c3cb728 =
                DataLayer.cad.mbj(referalMedService, patient, lpuOfReferal,
                    DataLayer.cac.mbh(DataLayer.bza.lze(DataLayer.byx.lyw(this))), false, default(System.DateTime?));
            options.e91a7d58ecaf4c528d8a1e7bb32aace5 =
                DataLayer.akh.ilf(AssignPersonModel.__nd07e5c0de3927d9d76ebedde);
            SelectedGroup result = DataLayer.ajx.ikh(options);
            // A null or empty selection changes nothing, and no refresh follows.
            if (result != null && result.Count > 0)
            {
                foreach (FormContext item in result)
                {
                    // For each pick, amp.iqg receives the record paired with
                    // LpuServiceLinkReserves, and its result's LpuService is set to the pick.
                    // Summa grows by the pick's own ipm value, with no ServiceCount factor, so
                    // picks worth 30 and 20 raise Summa by 50.
                    __n6e3538cb53019e20ca78fb11.__n4025a5eea5b9e1a0c8faa1af rvl =
                        (__n6e3538cb53019e20ca78fb11.__n4025a5eea5b9e1a0c8faa1af)item;
                    ((RecordFields)
                        DataLayer.amp.iqg(new KeyValuePair<VCLib.Entities.EntityData, string>(DataLayer.byx.lyw(this), "LpuServiceLinkReserves"))).Record.GetValue("LpuService").Value = rvl;
                    var kmpInfo = new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa"));
                    kmpInfo.Value = DataLayer.amf.ipm(kmpInfo) + DataLayer.amf.ipm(DataLayer.bzr.mak(rvl));
                }
                // elc is refreshed after the loop so that all picks appear at once. The Summa
                // control is then passed to jyy, and form state is refreshed.
                elc.RefreshItems();
                elc.Refresh();
                DataLayer.HistogramBins.jyy(fa51dac0eb4e41fcbd17f5a79d1a0065);
                this.RefreshState();
            }
        }

        /// <summary>
        /// Limits the insured lookup to rows where IsActual, applied to today's date, is true. The
        /// date is taken each time the lookup opens, as local midnight from DateTime.Now.Date.
        /// </summary>
        private void OnInsuredLookup(object e, System.EventArgs f)
        {
            DataSession filter = new GEst.Expression.DataSession();
            filter.Add(GEst.Expression.Expression.Equal(new GEst.Expression.FunctionNode("IsActual", DataLayer.bcw.kcc(
                            new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                            {
                                new VCLib.Expressions.ConstantExpression(DateTime.Now.Date)
                            })), new VCLib.Expressions.ConstantExpression(true)));
            insuredLinkBox.Filter = filter;
        }

        /// <summary>
        /// Replaces the appeal filter only while an insured value is set. Without one,
        /// appealLinkBox keeps whatever filter it had before.
        /// </summary>
        private void OnAppealLookup(object e, System.EventArgs f)
        {
            if (DataLayer.byy.lyy(DataLayer.byx.lyw(this)) != null)
            {
                DataSession filter = new GEst.Expression.DataSession();
                // Two date members are compared with today's date through ajv.ikd, using operators
                // 4 and 2 respectively.
                filter.Add(DataLayer.ajv.ikd(DataLayer.pv.goc(__n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n0a040d64df1856c4d2421d93),
                        new VCLib.Expressions.ConstantExpression(DateTime.Now.Date), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)4));
                filter.Add(DataLayer.ajv.ikd(DataLayer.pv.goc(__n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.f3e93c0f254f494988bb2b9f18f50e8d),
                        new VCLib.Expressions.ConstantExpression(DateTime.Now.Date), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)2));
                // A nested group built with group operator 1 holds two equality tests on one
                // appeal member. One compares it with the RENVIFEN.CONTRACT_SUBJECT value, the
                // other with a value derived from the insured. The group is then added as a single
                // condition.
                DataSession patientFilter =
                    new GEst.Expression.DataSession((Filters.GroupOperator)(int)((__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261)1));
                patientFilter.Add(GEst.Expression.Expression.Equal(DataLayer.pv.goc(
                            __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9), DataLayer.aim.igx("RENVIFEN.CONTRACT_SUBJECT", null, null)));
                patientFilter.Add(GEst.Expression.Expression.Equal(DataLayer.pv.goc(__n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9), DataLayer.rq.gsv(DataLayer.ala.imt(DataLayer.bgn.klg(DataLayer.byy.lyy(DataLayer.byx.lyw(this)))), null)));
                filter.Add(patientFilter);
                appealLinkBox.Filter = filter;
            }
        }

        /// <summary>
        /// Builds the filter that serviceLinkBox and secondServiceLinkBox share, then a second
        /// filter that only serviceLinkBox receives, through NoteMarker.
        /// </summary>
        private void OnServiceLookup(object e, System.EventArgs f)
        {
            DataSession filter = new GEst.Expression.DataSession();
            // cpFilter is the same object as filter, so the mask condition added through it
            // becomes part of filter.
            DataSession cpFilter = filter;
            // The condition joins the field and the constant 4 with the & operator, and aio.ihd
            // receives the result together with 0 and true.
            __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 cpFilterString = new __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72();
            cpFilterString.Operator = "&";
            cpFilterString.Left = DataLayer.pv.goc(d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__nf1376f16a83fdaec88006926);
            cpFilterString.Right = new VCLib.Expressions.ConstantExpression(4);
            cpFilter.Add(DataLayer.aio.ihd(cpFilterString, new VCLib.Expressions.ConstantExpression(0), true));
            // The period test uses IssueDate, or the current moment when amd.iph returns true for
            // IssueDate. Convert.ToDateTime throws if the stored value cannot be converted.
            System.DateTime onDate =
                DataLayer.amd.iph(DataLayer.byx.lyw(this).Record.GetValue("IssueDate")) ? DateTime.Now : System.Convert.ToDateTime(DataLayer.byx.lyw(this).Record.GetValue("IssueDate").Value);
            __neadfd55aac4a67f1285fc7bd.ef0dca4426dd47dba7d8172b0634c8cc onDateValue = new VCLib.Expressions.ConstantExpression(onDate);
            __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96 periodFields = new __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96();
            periodFields.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                {
                    d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                    f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n276b9df60d3d8f948563f3eb
                }));
            periodFields.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                {
                    d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                    f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n4745aef2aa606323f75c65e7
                }));
            // onDate is tested against the two period members through ajv.ikd with operator 7.
            filter.Add(DataLayer.ajv.ikd(onDateValue, periodFields, (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)7));
            // The insured and template conditions are added only when those values exist. With
            // neither set, the filter keeps only the mask and date conditions.
            if (DataLayer.byy.lyy(DataLayer.byx.lyw(this)) != null)
            {
                filter.Add(GEst.Expression.Expression.Equal(DataLayer.pv.goc(d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.c58ef2e4147e48a283bab1080de36174), DataLayer.rq.gsv(DataLayer.bgn.klg(DataLayer.byy.lyy(DataLayer.byx.lyw(this))), null)));
            }
            if (DataLayer.bzh.lzr(DataLayer.byx.lyw(this)) != null)
            {
                filter.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                            f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8
                        }), DataLayer.rq.gsv(DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this))), null)));
            }
            // Both boxes receive one filter object. filter is reassigned on the next line, so the
            // second filter never reaches secondServiceLinkBox.
            serviceLinkBox.Filter = filter;
            secondServiceLinkBox.Filter = filter;
            // The second filter, under group operator 1, combines an equality with the
            // RENVIFEN.SUM_REST value and an operator-2 comparison of a chain with Summa as it
            // stands when the lookup opens.
            filter = new GEst.Expression.DataSession((Filters.GroupOperator)(int)((__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261)1));
            filter.Add(GEst.Expression.Expression.Equal(d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.fbf44148e3474a8daa662598cadef843, DataLayer.aim.igx("RENVIFEN.SUM_REST", null, null)));
            filter.Add(DataLayer.ajv.ikd(DataLayer.sr.guv(
                        new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.fbf44148e3474a8daa662598cadef843,
                            __naa92225d0763e0018fa584ae.__n2ef2c98db4619f84a3f01dfa.e9c014512dcf447295f9c6421c8859b6
                        }),
                    new VCLib.Expressions.ConstantExpression(DataLayer.amf.ipm(new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(DataLayer.byx.lyw(this).Record.GetValue("Summa")))), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)
                    2));
            DataLayer.NoteMarker.b9aa26d766024de398fea9e6ad275e5d(serviceLinkBox, filter);
        }

        /// <summary>
        /// Builds the program filter: a negated RENVIFEN.CONTRACT_PROGRAM condition, then a group
        /// on a text pattern and a type value, then conditions that depend on the insured value.
        /// </summary>
        private void OnProgramLookup(object e, System.EventArgs f)
        {
            DataSession filter = new GEst.Expression.DataSession();
            LexemBuilder freePlaceFilter = new VCLib.Expressions.LexemBuilder();
            freePlaceFilter.Negate = true;
            freePlaceFilter.Source = "RENVIFEN.CONTRACT_PROGRAM";
            freePlaceFilter.Path = DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n39afa79d1824ba72d7a5bfcb);
            filter.Add(freePlaceFilter);
            DataSession resArmsFilter =
                new GEst.Expression.DataSession((Filters.GroupOperator)(int)((__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261)1));
            // blr.kwo receives a text pattern with % wildcards at both ends, operator 5 and true.
            // It sits in a group built with group operator 1, next to an equality with the
            // RENVIFEN.MEDICAL_SERVICE_GROUP value.
            resArmsFilter.Add(DataLayer.blr.kwo(
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3,
                            ProcessContext.__n59422d5c71f3488b3406e2ef
                        }),
                    new VCLib.Expressions.ConstantExpression("%резерв%"), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)
                    5, true));
            resArmsFilter.Add(GEst.Expression.Expression.Equal(DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3), DataLayer.aim.igx("RENVIFEN.MEDICAL_SERVICE_GROUP", null, null)));

            filter.Add(resArmsFilter);
            if (DataLayer.byy.lyy(DataLayer.byx.lyw(this)) != null)
            {
                filter.Add(GEst.Expression.Expression.Equal(DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07), DataLayer.rq.gsv(DataLayer.bgn.klg(DataLayer.byy.lyy(DataLayer.byx.lyw(this))), null)));

                // When the insured's UsingSumType converts to 1 through TextRun.itu, a nested
                // RENVIFEN.POLICY condition is added. Any other result adds nothing more.
                if (DataLayer.TextRun.itu(DataLayer.byy.lyy(DataLayer.byx.lyw(this)).Record.GetValue("UsingSumType").Value) == 1)
                {
                    // polisFilter holds PSsourceFilter. PSsourceFilter tests the insured's Key as
                    // a Guid and holds PSprogramFilter on RENVIFEN.PERSONAL_SUM_PROGRAM, whose own
                    // condition sets joinPath equal to programPath.
                    __nc4e6c0a4b65a1e028514a454.e046df92e3f449e5a58a400cc971c477 polisFilter = new __nc4e6c0a4b65a1e028514a454.e046df92e3f449e5a58a400cc971c477();
                    polisFilter.Source = "RENVIFEN.POLICY";
                    LexemBuilder PSprogramFilter = new VCLib.Expressions.LexemBuilder();
                    PSprogramFilter.Source = "RENVIFEN.PERSONAL_SUM_PROGRAM";
                    PSprogramFilter.Path = DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n50824cf75042d209c9c1d4e9);
                    GEst.Expression.Path joinPath = DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            __n0c5f611ab7095d804c435574.c034e3cac722437682b4c5fd867fd210.dd0655632b04485790b48757bae97b64,
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5
                        });
                    GEst.Expression.Path programPath =
                        DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5);
                    // SelectionFollow.imn is applied to programPath before the path goes into the
                    // join condition.
                    DataLayer.SelectionFollow.imn(programPath, 2);
                    ((b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7) PSprogramFilter).__n007135ed76e2e685d5d441b0 =
                        GEst.Expression.Expression.Equal(joinPath, programPath);
                    DataSession PSsourceFilter = new GEst.Expression.DataSession();
                    PSsourceFilter.Add(GEst.Expression.Expression.Equal(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.eec32b43314a440b9433157cc6c2c60e, new VCLib.Expressions.ConstantExpression(Identifiers.IdValue.ToGuid(DataLayer.byy.lyy(DataLayer.byx.lyw(this)).Key))));
                    PSsourceFilter.Add(PSprogramFilter);

                    ((b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7) polisFilter).__n007135ed76e2e685d5d441b0 = PSsourceFilter;

                    filter.Add(polisFilter);
                }
            }
            // The filter is assigned once, after all conditions have been added, and replaces any
            // earlier filter on programLinkBox.
            programLinkBox.Filter = filter;
        }

        /// <summary>
        /// Releases components only when disposing, while Singleton316.jlb receives the form and
        /// the flag in both cases.
        /// </summary>
        protected override void Dispose(bool e)
        {
            if (e && components != null)
            {
                components.Dispose();
            }
            DataLayer.Singleton316.jlb(this, e);
        }
    }
}
