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

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DbcLinkBox2 serviceLinkBox;
        private System.Windows.Forms.Button extraButton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.LinkLabel removeItemLink;
        private System.Windows.Forms.LinkLabel addItemLink;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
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
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage mainTabPage;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.TabPage directionsTabPage;
        private DbcListView2 directionsListView;
        private System.Windows.Forms.Button actionButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.TabPage relatedTabPage;
        private DbcListView2 relatedListView;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.LinkLabel addServicesLink;
        private System.Windows.Forms.TableLayoutPanel buttonsPanel;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label label20;
        private DbcLinkBox2 secondServiceLinkBox;

        private DirectionFieldNames Direction
        {
            get
            {
                return (DirectionFieldNames) DataLayer.avn.jkq(this);
            }
        }
        #endregion

        public DirectionForm()
        {
            DataLayer.Singleton374.lyr(this);
        }

        protected override void CustomInitControls()
        {
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39(numberTextBox, DirectionFieldNames.__nc4bea6ffaf4dbb21f3987a4b);
            DataLayer.avq.jkw(this, numberTextBox);

            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(programLinkBox, DirectionFieldNames.__nfd5b210f9c332ff3969c21b0);
            DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(programLinkBox, DataLayer.px.gog());
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n7c4068aca805281cd1da61b3,
                d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n7c4068aca805281cd1da61b3,
                d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n7c4068aca805281cd1da61b3,
                d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a,
                __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n667f353e0abd04e0792db506
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.d24a26e11aeb4d909902279301277078,
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a,
                __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n667f353e0abd04e0792db506
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(programLinkBox), DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3));
            DataLayer.avq.jkw(this, programLinkBox);

            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(insuredLinkBox, DirectionFieldNames.f2fc55a99d874c8d8c2339c607e89f10);
            DataLayer.ProgressBarStyle.f04f622362654d34b580fb77eeeaa715(insuredLinkBox, new GEst.Expression.Path[]
            {
                DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.fd99302714d34cb3a105542cabaf79e6),
                DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                {
                    __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n3475435f55c3fc19c8f518ff,
                    __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__n58a1f86dbb9ad872e8fd68da
                })
            });
            DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(insuredLinkBox, DataLayer.px.gog());
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n95a20b0fcb662e42114e929d,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n95a20b0fcb662e42114e929d,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n95a20b0fcb662e42114e929d,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.a10bb7c97fe54681a7b459c3f4138b04,
                __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.b4f1a18d51c24526994253cc1097cf65
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.cda1fcdcb44e48a7bd44e2d4d0de327f
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__nd08147bbbb3e65333153552a,
                ExceptionFormRecord.__n1a8b4b64a5d5296af2555eec,
                fda108fcb8d84937848f927234b387ed.__nb7f8620343d2c9924d8f1d5e.__n81071d4d14d1b8dcb59c4f04
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.__n972bc4954a057290ba14f64c,
                d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.__n972bc4954a057290ba14f64c,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(insuredLinkBox),
                DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc01e8814196dfdd7e8b133bc));
            DataLayer.avq.jkw(this, insuredLinkBox);

            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(serviceLinkBox, DirectionFieldNames.d435f45e35fe4ce9aeb51ce5d0101023);
            DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(serviceLinkBox, DataLayer.px.gog());
            DataLayer.qb.goq(DataLayer.qa.goo(serviceLinkBox), DataLayer.byw.lyu());
            ((LinkBox) serviceLinkBox).UseFrontPercent = true;
            DataLayer.avq.jkw(this, serviceLinkBox);

            DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(fa51dac0eb4e41fcbd17f5a79d1a0065,
                DirectionFieldNames.__nc776c946fea806156e0230a1);
            DataLayer.avq.jkw(this, fa51dac0eb4e41fcbd17f5a79d1a0065);

            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(issueDateBox, DirectionFieldNames.__n36009787403c24fc3ffd9b0c);
            DataLayer.avq.jkw(this, issueDateBox);

            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(expiryDateBox, DirectionFieldNames.e2bb2e98aa7d4786a727dcf68e01e2f5);
            expiryDateBox.BackColor = System.Drawing.SystemColors.Info;
            DataLayer.avq.jkw(this, expiryDateBox);

            DataLayer.azf.f526a94c9dc44f65bd555a414e559c39(elc, DirectionFieldNames.__n220d63140cb42aa30fcb85ff);
            elc.__nb7d79eab9b0ea22442c3f665 = DataLayer.azh.jsy();
            DataLayer.rs.gsz(elc.__nb7d79eab9b0ea22442c3f665, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                RecordFields.cf3dbbb5577a451896f5dcc51448a121,
                AssignPersonModel.__n69326ad0dc1a79b9f6cc75df
            }));
            DataLayer.rs.gsz(elc.__nb7d79eab9b0ea22442c3f665, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                RecordFields.cf3dbbb5577a451896f5dcc51448a121,
                AssignPersonModel.__n4d295b6be06b688733d3805c
            }));
            DataLayer.rs.gsz(elc.__nb7d79eab9b0ea22442c3f665, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                RecordFields.cf3dbbb5577a451896f5dcc51448a121,
                AssignPersonModel.__nd07e5c0de3927d9d76ebedde
            }));
            DataLayer.rs.gsz(elc.__nb7d79eab9b0ea22442c3f665,
                DataLayer.pv.goc(RecordFields.f0cd68c057ea4ba1bda7fcf7809aa574));
            DataLayer.ZoomEasing.jtb(elc, addItemLink);
            DataLayer.ZoomEasing.jtc(elc, removeItemLink);
            elc.MultiSelect = true;
            DataLayer.avq.jkw(this, elc);

            DataLayer.ThemeMode.kbw(insuredNameTextBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n3475435f55c3fc19c8f518ff,
                __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__n58a1f86dbb9ad872e8fd68da
            }));
            DataLayer.bhd.kne(insuredLinkBox, insuredNameTextBox);

            DataLayer.PaneFocus.kbq(birthDateBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n3475435f55c3fc19c8f518ff,
                __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706.__n25e6bfc3d532c462b84b0482
            }));
            DataLayer.bhd.kne(insuredLinkBox, birthDateBox);

            DataLayer.ThemeMode.kbw(contractTextBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                InsurancePolicy.__n70a7d890e8affd05b62fec5d,
                ContractModel.__n0d853ba0238f794e2ff32a84,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.bhd.kne(insuredLinkBox, contractTextBox);

            DataLayer.ThemeMode.kbw(policyDetailsTextBox, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea,
                LexemCodes.bd78b1f183dd438f84dd4a13162bccf9,
                __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n231df1486796ddce66ebccc5
            }));
            DataLayer.bhd.kne(insuredLinkBox, policyDetailsTextBox);

            DataLayer.RowBanding.kca(policyLinkBox, DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nc3a3790930b8b65219ff71ea));
            DataLayer.bhd.kne(insuredLinkBox, policyLinkBox);

            DataLayer.avr.f526a94c9dc44f65bd555a414e559c39(statusComboBox, DirectionFieldNames.__n354beb950a2a5e68ba50080e);
            DataLayer.avq.jkw(this, statusComboBox);

            DataLayer.avr.f526a94c9dc44f65bd555a414e559c39(typeComboBox, DirectionFieldNames.d04849f8ecaf4c63a5c015f1b31f1ea2);
            DataLayer.avq.jkw(this, typeComboBox);

            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(beginDateBox, DirectionFieldNames.__n1ba74fca365d8e6aa1d83017);
            DataLayer.avq.jkw(this, beginDateBox);

            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(endDateBox, DirectionFieldNames.__n61ff3a597df5e93fd32afa10);
            DataLayer.avq.jkw(this, endDateBox);

            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(appealLinkBox, DirectionFieldNames.__n8f036fc320d83879955f2859);
            DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(appealLinkBox, DataLayer.px.gog());
            DataLayer.ColorBlindMode.gow(DataLayer.qa.goo(appealLinkBox), DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
            {
                __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.b51ea5c148d849588cf61e5d0854c16a,
                FormContext.__nbc81404478f9749870526608
            }));
            DataLayer.pz.gok(DataLayer.qa.goo(appealLinkBox), __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9);
            DataLayer.pz.gok(DataLayer.qa.goo(appealLinkBox), __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n0ac56eeaeb667de38acf9742);
            DataLayer.avq.jkw(this, appealLinkBox);

            DataLayer.CommandPriority.kgi(directionsListView, DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n9b9a51c85ba7711f9960752a));
            DataLayer.ZoomLimit.f0f174d4cf6f471f9a775ef54fd3d07a(directionsListView, DataLayer.ql.gpo(
                DirectionFieldNames.__n5c3505963c2741fb2e9a0aff,
                DataLayer.aim.igx("RENVIFEN.DIRECTION", null, null)));
            directionsListView.Name = "directions";

            DataLayer.CommandPriority.kgi(relatedListView,
                DataLayer.pv.goc(DirectionFieldNames.fb0f5b37d79a49399ff5ca672053366a));
            relatedListView.Name = "directions";
            DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(emi,
                DirectionFieldNames.__n4cd7a188ffe16baf1b9a3d75);
            DataLayer.avq.jkw(this, emi);

            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(secondServiceLinkBox,
                DirectionFieldNames.__n9a1230aaab014c876d372d6b);
            DataLayer.avq.jkw(this, secondServiceLinkBox);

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

        public string Description
        {
            get
            {
                if (DataLayer.JustifyMode.gxa(this) != null && DataLayer.rg.grs(DataLayer.JustifyMode.gxa(this), "PrototypeContext"))
                {
                    return "Шаблон направления.";
                }
                return this.Text;
            }
        }

        public override void RefreshState()
        {
            bool readOnly = (int) DataLayer.wb.hdr(DataLayer.byx.lyw(this), DirectionFieldNames.__n354beb950a2a5e68ba50080e) == 1;

            if (readOnly
                || DataLayer.JustifyMode.gxa(this) != null
                && DataLayer.rg.grs(DataLayer.JustifyMode.gxa(this), "ReadOnlyContext"))
            {
                DataLayer.ColorScheme.hek(this, true);
            }
            else
            {
                serviceLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                programLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                secondServiceLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                appealLinkBox.Enabled = !((object) DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null);
                DataLayer.PatternKind.jst(elc, (object) DataLayer.byz.lzb(DataLayer.byx.lyw(this)) == null || (object) DataLayer.bza.lze(DataLayer.byx.lyw(this)) == null);
                DataLayer.BorderWeight.jqy(expiryDateBox, readOnly);
            }
            addServicesLink.Enabled = !DataLayer.bzb.acebe080d8564beb86d5c4f8111e97b7(elc);

            if (DataLayer.bzc.lzj(DataLayer.byx.lyw(this)) == null)
            {
                actionButton.Text = "";
            }
            else
            {
                actionButton.Text = "";
            }
            if (DataLayer.wa.hdo(DataLayer.byx.lyw(this)))
            {
                actionButton.Enabled = false;
            }
            DataLayer.Singleton374.lys(this);
            DataLayer.Singleton315.jqj(this);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
            AttributeSet requiredAttributes;
            foreach (Control control in tabControl.SelectedTab.Controls)
            {
                __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 dataControl =
                    control as __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52;
                if (dataControl != null)
                {
                    __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 description =
                        DataLayer.bze.lzm(((BaseDataForm) this).dcp)
                        ??
                        ((BaseDataForm) this).InitObjectDescription;
                    if ((object) dataControl == directionsListView)
                    {
                        DataLayer.bhd.kne(insuredLinkBox, dataControl);
                        description = DataLayer.tc.gwm("RENVIFEN.POLICY");
                    }
                    else
                    {
                        DataLayer.avq.jkw(this, dataControl);
                    }
                    if (DataLayer.aud.eab3265ec1ec41c3b3c4669ca7693443(
                            DataLayer.bif.c590192dce834e8cb0523bf100a5a6b6(dataControl), null)
                        || DataLayer.ScrollBarState.liv(
                            DataLayer.bif.c590192dce834e8cb0523bf100a5a6b6(dataControl)) == 0)
                    {
                        DataLayer.bzf.e977afcd7ad841de8f766bf4de092120(dataControl, description);
                    }
                    else
                    {
                        DataLayer.bzf.e977afcd7ad841de8f766bf4de092120(dataControl,
                            (object) description
                            != null
                                ? DataLayer.bzg.lzp(description,
                                    DataLayer.bif.c590192dce834e8cb0523bf100a5a6b6(dataControl), false)
                                : null);
                    }
                }
            }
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

        private static AttributeSet GetLookupAttributes()
        {
            if (eky == null)
            {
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

        private void BindAppealField()
        {
            if (DataLayer.bzh.lzr(DataLayer.byx.lyw(this)) != null)
            {
                DataLayer.TableOfContentsKind.lar(ely,
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                    {
                        DirectionFieldNames.__n8f036fc320d83879955f2859,
                        __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n0ac56eeaeb667de38acf9742
                    }));
            }
            else
            {
                DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(ely,
                    DirectionFieldNames.b26587190e8d49eb8ff9afca414093a8);
            }
            DataLayer.avq.jkw(this, ely);
            DataLayer.HistogramBins.jyy(ely);
        }

        private void OnSaveClick(object e, System.EventArgs f)
        {
            DataLayer.bbb.jyc(this);
            DataLayer.SymbolSet.jub(this);
        }

        private void OnServicesMouseClick(object e, MouseEventArgs f)
        {
            DataLayer.Singleton375.a7510026be314c82a66d7aefbafb038d(this, e, f);
        }

        private void OnDetailsClick(object e, System.EventArgs f)
        {
            fa51dac0eb4e41fcbd17f5a79d1a0065.Focus();
        }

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

        private void OnRefreshTimerTick(object e, System.EventArgs f)
        {
            fa51dac0eb4e41fcbd17f5a79d1a0065.BackColor = System.Drawing.SystemColors.Window;
            refreshTimer.Stop();
        }

        private void OnInsuredChanged(object e, System.EventArgs f)
        {
            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 patient = DataLayer.byy.lyy(DataLayer.byx.lyw(this));
            if (patient != null)
            {
                DataLayer.bgo.kli(DataLayer.byx.lyw(this), DataLayer.bgn.klg(patient));
            }
            else
            {
                DataLayer.bgo.kli(DataLayer.byx.lyw(this), null);
            }
            DataLayer.bzk.lzw(DataLayer.byx.lyw(this), null);
            DataLayer.bzl.lzy(DataLayer.byx.lyw(this), null);
            DataLayer.bzm.maa(DataLayer.byx.lyw(this), null);
            DataLayer.SymbolSet.jub(this);
        }

        private void OnApplyClick(object e, System.EventArgs f)
        {
            DataLayer.bbb.jyc(this);
            DataLayer.SymbolSet.jub(this);
        }

        /// <summary>
        /// Печать полиса
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnPrintPolicyClick(object e, System.EventArgs f)
        {
            if (DataLayer.wa.hdo(DataLayer.byx.lyw(this)) || DataLayer.auy.jjp(this))
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать полиса", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DataLayer.bbb.jyb(this))
                {
                    return;
                }
            }
            Dictionary<Guid, f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf> extraProcesses =
                new Dictionary<Guid, f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf>();
            ItemGroup result = DataLayer.tz.gyo();
            DataLayer.bzn.mac(__n56bbd077a7d196c36bade80f.__ne58830d703f4d90df5e6ea06.__n5671fb33c7cde109281d6bb5, result, "KmpTemplateCheckForm",
                a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                    (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null),
                (__n56bbd077a7d196c36bade80f.__ne58830d703f4d90df5e6ea06.__n31c1b18601d260cba9e270f5)1, true);
            f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf extraProcess;
            foreach (ItemEntry item in (Collection<ItemEntry>) DataLayer.ahe.idr(result, ""))
            {
                ddd9abe5d0ae4b33bbd4374191e1d0d4.__n89b9db65db51277c7015dc37 entry =
                    (object) item as ddd9abe5d0ae4b33bbd4374191e1d0d4.__n89b9db65db51277c7015dc37;
                if (entry != null)
                {
                    VCLib.Common.Process itemProcess = DataLayer.ue.gyy(entry);
                    object command = itemProcess != null
                        ? itemProcess["VCLib.EXTRA_UI_COMMAND"]
                        : null;
                    f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf extraCommand =
                        command as f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf;
                    if (extraCommand != null)
                    {
                        extraProcesses.Add(DataLayer.akg.ilc(DataLayer.bzo.mae(extraCommand)), extraCommand);
                    }
                }
            }
            if (extraProcesses.Count == 0)
            {
                return;
            }
            DictionaryItem options = DataLayer.ahh.idx();
            ((TableBinding) options).__n7743f6233c93600baeb280a4 =
                "KmpTemplateCheckForm";
            options.eeca4882db474897a29e1cfb06f93830 = "Выберите шаблон";
            ((TableBinding) options).__n98c1605a50d449206565d8bd =
                "VCLib.EXTRA_UI_COMMAND";
            options.b75a011727694f35a31d517e0c3cb728 = DataLayer.ajv.ikd(
                f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf.f21d7fff6b03485cb9f13224ba4aaf65,
                DataLayer.qk.gpm(new List<Guid>(extraProcesses.Keys).ToArray()), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)
                6);
            extraProcess = DataLayer.aiu.ihr(options) as f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf;
            if (extraProcess != null)
            {
                VCLib.Common.Process process = DataLayer.aia.ifr("ExtraUserMenuProcessName",
                    a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                        (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null));
                process["VCLib.EXTRA_UI_COMMAND"] = extraProcesses[DataLayer.akg.ilc(DataLayer.bzo.mae(extraProcess))];
                DataLayer.aov.iwc(process);
            }
        }

        private void OnServiceChanged(object e, System.EventArgs f)
        {
            DataLayer.bzp.mag(DataLayer.byx.lyw(this), DataLayer.BlendMode.gqg(DataLayer.byx.lyw(this),
                        DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            DirectionFieldNames.d435f45e35fe4ce9aeb51ce5d0101023,
                            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                            f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8
                        })) as __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b);
        }

        private void OnServiceAdded(object sender, UserListModel e)
        {
            RecordFields etalonKmp =
                (RecordFields) e.cb4d9326b24048a6894541042f154a59[0];
            if (DataLayer.amd.iph(DataLayer.byq.lyh(DataLayer.byx.lyw(this))))
            {
                DataLayer.Singleton345.ipo(DataLayer.byq.lyh(DataLayer.byx.lyw(this)), 0);
            }
            bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d kmpInfo =
                DataLayer.byq.lyh(DataLayer.byx.lyw(this));
            DataLayer.Singleton345.ipo(kmpInfo,
                DataLayer.amf.ipm(kmpInfo) + (DataLayer.amf.ipm(DataLayer.bzr.mak(DataLayer.bzq.mai(etalonKmp))) * DataLayer.bzt.mao(DataLayer.SessionToken.ihv(DataLayer.bzs.mam(etalonKmp)))));
            DataLayer.HistogramBins.jyy(fa51dac0eb4e41fcbd17f5a79d1a0065);
        }

        private void OnTemplateChanged(object e, System.EventArgs f)
        {
            if (DataLayer.bzh.lzr(DataLayer.byx.lyw(this)) == null)
            {
                DataLayer.Singleton374.lys(this);
                return;
            }
            DataLayer.bzp.mag(DataLayer.byx.lyw(this), DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this))));
            if (DataLayer.byz.lzb(DataLayer.byx.lyw(this)) != null && DataLayer.bzv.mat(DataLayer.byz.lzb(DataLayer.byx.lyw(this))) != null
                && DataLayer.bjm.kse(DataLayer.bzv.mat(DataLayer.byz.lzb(DataLayer.byx.lyw(this)))) != null
                && !DataLayer.axe.joe(DataLayer.bjm.kse(DataLayer.bzv.mat(DataLayer.byz.lzb(DataLayer.byx.lyw(this)))), DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this)))))
            {
                DataLayer.bzl.lzy(DataLayer.byx.lyw(this), null);
            }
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
                        DataLayer.bzl.lzy(DataLayer.byx.lyw(this), medserviceOfReferal);
                        break;
                    }
                }
            }
            DataLayer.SymbolSet.jub(this);
        }

        public override bool ConfirmSave(bool silent)
        {
            if (DataLayer.wa.hdo(DataLayer.byx.lyw(this)))
            {
                DataLayer.bzy.cfd967dc179048248eacdd200fb3a79d(this, DataLayer.bzx.may());
            }

            return DataLayer.bbb.c37f5b3802114986a996e627ef557499(this);
        }

        private void OnExecuteClick(object e, System.EventArgs f)
        {
            DirectionFieldNames item = (DirectionFieldNames) DataLayer.vv.hcx(DataLayer.byx.lyw(this));
            if (DataLayer.bzc.lzj(DataLayer.byx.lyw(this)) == null)
            {
                DataLayer.bzz.mbb(item, (__n13bc9b7d40b3ef91dcf77f57.__nb3f0491d83bc0d8e0713eb0a) (object) DataLayer.akm.ilp(
                            DataLayer.akl.iln(item), "RENVIFEN.RESERVE_EXECUTE_INFO",
                            true));
                DataLayer.caa.mbd(DataLayer.bzc.lzj(item), item);
                DataLayer.ExportPreset.iin(DataLayer.cab.mbf(DataLayer.bzc.lzj(item)), 0);
            }
            bool processHandled = false;
            if (DataLayer.EncodingChoice.kuq(DataLayer.bzc.lzj(item),
                    true, DataLayer.JustifyMode.gxa(this), this, DataLayer.pv.goc(DirectionFieldNames.__n5c3505963c2741fb2e9a0aff), ref processHandled) !=
                null & processHandled)
            {
                DataLayer.bih.kps(DataLayer.byx.lyw(this), item,
                    (PersistMode)2,
                    null);
                DataLayer.DateDisplayKind.kdh(this);
            }
            DataLayer.SymbolSet.jub(this);
        }

        private void OnServicesAdded(object sender, UserListModel e)
        {
            if (DataLayer.amd.iph(DataLayer.byq.lyh(DataLayer.byx.lyw(this))))
            {
                DataLayer.Singleton345.ipo(DataLayer.byq.lyh(DataLayer.byx.lyw(this)), 0);
            }
            foreach (FormContext item in e.cb4d9326b24048a6894541042f154a59)
            {
                RecordFields etalonKmp =
                    (RecordFields) item;
                bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d kmpInfo =
                    DataLayer.byq.lyh(DataLayer.byx.lyw(this));
                DataLayer.Singleton345.ipo(kmpInfo,
                    DataLayer.amf.ipm(kmpInfo) + (DataLayer.amf.ipm(DataLayer.bzr.mak(DataLayer.bzq.mai(etalonKmp))) * DataLayer.bzt.mao(DataLayer.SessionToken.ihv(DataLayer.bzs.mam(etalonKmp)))));
            }
            DataLayer.HistogramBins.jyy(fa51dac0eb4e41fcbd17f5a79d1a0065);
        }

        private void OnPrintOrderClick(object e, System.EventArgs f)
        {
            if (DataLayer.wa.hdo(DataLayer.byx.lyw(this)) || DataLayer.auy.jjp(this))
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать распоряжения.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DataLayer.bbb.jyb(this))
                {
                    return;
                }
            }
            DataLayer.RoundingMode.ixf(a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                    (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null),
                "order", true, PolicyForms.PolicyModule.b64977ce863c4d8eaec1d985a545e9a5, null);
        }

        private void OnPrintRvlActClick(object e, System.EventArgs f)
        {
            if (DataLayer.wa.hdo(DataLayer.byx.lyw(this)) || DataLayer.auy.jjp(this))
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать акта РВЛ.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DataLayer.bbb.jyb(this))
                {
                    return;
                }
            }
            DataLayer.RoundingMode.ixf(a9a47747cf9444d2af26b4b9ca3ac15a.__nbdfbed54ecf9e693388894e7.c8ddf26115594ed48935fa314d6ff2d5<DirectionFieldNames>(DataLayer.byx.lyw(this),
                    (b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d)null),
                "RvlAct", true, PolicyForms.PolicyModule.b64977ce863c4d8eaec1d985a545e9a5, null);
        }

        private void OnAddServicesLinkClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs f)
        {
            if (DataLayer.byz.lzb(DataLayer.byx.lyw(this)) == null || DataLayer.bza.lze(DataLayer.byx.lyw(this)) == null
                || DataLayer.ala.imt(DataLayer.arw.jcz(DataLayer.bza.lze(DataLayer.byx.lyw(this)))) == null
                || DataLayer.byy.lyy(DataLayer.byx.lyw(this)) == null || DataLayer.bzj.lzu(DataLayer.byx.lyw(this)) == null)
            {
                return;
            }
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
            DictionaryItem options = DataLayer.ahh.idx();
            ((TableBinding) options).__n98c1605a50d449206565d8bd =
                "RENVIFEN.LPU_SERVICE";
            options.d8ebd4249f6b4243819ab59ab511627e = false;
            options.b75a011727694f35a31d517e0c3cb728 =
                DataLayer.cad.mbj(referalMedService, patient, lpuOfReferal,
                    DataLayer.cac.mbh(DataLayer.bza.lze(DataLayer.byx.lyw(this))), false, default(System.DateTime?));
            options.e91a7d58ecaf4c528d8a1e7bb32aace5 =
                DataLayer.akh.ilf(AssignPersonModel.__nd07e5c0de3927d9d76ebedde);
            SelectedGroup result = DataLayer.ajx.ikh(options);
            if (result != null && result.Count > 0)
            {
                foreach (FormContext item in result)
                {
                    __n6e3538cb53019e20ca78fb11.__n4025a5eea5b9e1a0c8faa1af rvl =
                        (__n6e3538cb53019e20ca78fb11.__n4025a5eea5b9e1a0c8faa1af)item;
                    DataLayer.caf.mbn(
                        (RecordFields)
                        DataLayer.amp.iqg(DataLayer.cae.mbl(DataLayer.byx.lyw(this))), rvl);
                    var kmpInfo = DataLayer.byq.lyh(DataLayer.byx.lyw(this));
                    DataLayer.Singleton345.ipo(kmpInfo, DataLayer.amf.ipm(kmpInfo) + DataLayer.amf.ipm(DataLayer.bzr.mak(rvl)));
                }
                DataLayer.bzb.lzh(elc);
                elc.Refresh();
                DataLayer.HistogramBins.jyy(fa51dac0eb4e41fcbd17f5a79d1a0065);
                DataLayer.DateDisplayKind.kdh(this);
            }
        }

        private void OnInsuredLookup(object e, System.EventArgs f)
        {
            DataSession filter = DataLayer.rn.gsp();
            DataLayer.rp.gst(filter,
                DataLayer.ql.gpo(
                    DataLayer.bcx.kce("IsActual",
                        DataLayer.bcw.kcc(
                            new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                            {
                                DataLayer.qk.gpm(DateTime.Now.Date)
                            })), DataLayer.qk.gpm(true)));
            DataLayer.NoteMarker.grd(insuredLinkBox, filter);
        }

        private void OnAppealLookup(object e, System.EventArgs f)
        {
            if (DataLayer.byy.lyy(DataLayer.byx.lyw(this)) != null)
            {
                DataSession filter = DataLayer.rn.gsp();
                DataLayer.rp.gst(filter,
                    DataLayer.ajv.ikd(DataLayer.pv.goc(__n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n0a040d64df1856c4d2421d93),
                        DataLayer.qk.gpm(DateTime.Now.Date), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)4));
                DataLayer.rp.gst(filter,
                    DataLayer.ajv.ikd(DataLayer.pv.goc(__n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.f3e93c0f254f494988bb2b9f18f50e8d),
                        DataLayer.qk.gpm(DateTime.Now.Date), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)2));
                DataSession patientFilter =
                    DataLayer.un.gzs((__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261)1);
                DataLayer.rp.gst(patientFilter,
                    DataLayer.ql.gpo(DataLayer.pv.goc(
                            __n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9),
                        DataLayer.aim.igx("RENVIFEN.CONTRACT_SUBJECT", null, null)));
                DataLayer.rp.gst(patientFilter,
                    DataLayer.ql.gpo(
                        DataLayer.pv.goc(__n376949c0aef231cd6a727ba7.__n5e1307a4918ca2b4b7589bb8.__n1952f285b5220201235c60e9),
                        DataLayer.rq.gsv(DataLayer.ala.imt(DataLayer.bgn.klg(DataLayer.byy.lyy(DataLayer.byx.lyw(this)))), null)));
                DataLayer.rp.gst(filter, patientFilter);
                DataLayer.NoteMarker.grd(appealLinkBox, filter);
            }
        }

        private void OnServiceLookup(object e, System.EventArgs f)
        {
            DataSession filter = DataLayer.rn.gsp();
            DataSession cpFilter = filter;
            __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72 cpFilterString = DataLayer.aqp.jai();
            DataLayer.GutterStyle.jam(cpFilterString, "&");
            DataLayer.bxg.lvo(cpFilterString,
                DataLayer.pv.goc(d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__nf1376f16a83fdaec88006926));
            DataLayer.bxg.lvp(cpFilterString, DataLayer.qk.gpm(4));
            DataLayer.rp.gst(cpFilter, DataLayer.aio.ihd(cpFilterString, DataLayer.qk.gpm(0), true));
            System.DateTime onDate =
                DataLayer.amd.iph(DataLayer.bgp.klq(DataLayer.byx.lyw(this))) ? DateTime.Now : DataLayer.alo.ioc(DataLayer.bgp.klq(DataLayer.byx.lyw(this)));
            __neadfd55aac4a67f1285fc7bd.ef0dca4426dd47dba7d8172b0634c8cc onDateValue = DataLayer.qk.gpm(onDate);
            __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96 periodFields = DataLayer.azh.jsy();
            DataLayer.rs.gsz(periodFields,
                DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                {
                    d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                    f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n276b9df60d3d8f948563f3eb
                }));
            DataLayer.rs.gsz(periodFields,
                DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                {
                    d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                    f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n4745aef2aa606323f75c65e7
                }));
            DataLayer.rp.gst(filter,
                DataLayer.ajv.ikd(onDateValue, periodFields, (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)7));
            if (DataLayer.byy.lyy(DataLayer.byx.lyw(this)) != null)
            {
                DataLayer.rp.gst(filter,
                    DataLayer.ql.gpo(DataLayer.pv.goc(d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.c58ef2e4147e48a283bab1080de36174),
                        DataLayer.rq.gsv(DataLayer.bgn.klg(DataLayer.byy.lyy(DataLayer.byx.lyw(this))), null)));
            }
            if (DataLayer.bzh.lzr(DataLayer.byx.lyw(this)) != null)
            {
                DataLayer.rp.gst(filter,
                    DataLayer.ql.gpo(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                            f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8
                        }), DataLayer.rq.gsv(DataLayer.bzu.maq(DataLayer.bzh.lzr(DataLayer.byx.lyw(this))), null)));
            }
            DataLayer.NoteMarker.grd(serviceLinkBox, filter);
            DataLayer.NoteMarker.grd(secondServiceLinkBox, filter);
            filter = DataLayer.un.gzs((__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261)1);
            DataLayer.rp.gst(filter,
                DataLayer.ql.gpo(d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.fbf44148e3474a8daa662598cadef843,
                    DataLayer.aim.igx("RENVIFEN.SUM_REST", null, null)));
            DataLayer.rp.gst(filter,
                DataLayer.ajv.ikd(DataLayer.sr.guv(
                        new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.fbf44148e3474a8daa662598cadef843,
                            __naa92225d0763e0018fa584ae.__n2ef2c98db4619f84a3f01dfa.e9c014512dcf447295f9c6421c8859b6
                        }),
                    DataLayer.qk.gpm(DataLayer.amf.ipm(DataLayer.byq.lyh(DataLayer.byx.lyw(this)))), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)
                    2));
            DataLayer.NoteMarker.b9aa26d766024de398fea9e6ad275e5d(serviceLinkBox, filter);
        }

        private void OnProgramLookup(object e, System.EventArgs f)
        {
            DataSession filter = DataLayer.rn.gsp();
            LexemBuilder freePlaceFilter = DataLayer.qx.gqs();
            DataLayer.PreviewQuality.gqy(freePlaceFilter, true);
            DataLayer.Singleton344.gqu(freePlaceFilter, "RENVIFEN.CONTRACT_PROGRAM");
            DataLayer.qz.gqw(freePlaceFilter,
                DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n39afa79d1824ba72d7a5bfcb));
            DataLayer.rp.gst(filter, freePlaceFilter);
            DataSession resArmsFilter =
                DataLayer.un.gzs((__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261)1);
            DataLayer.rp.gst(resArmsFilter,
                DataLayer.blr.kwo(
                    DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3,
                            ProcessContext.__n59422d5c71f3488b3406e2ef
                        }),
                    DataLayer.qk.gpm("%резерв%"), (__nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae)
                    5, true));
            DataLayer.rp.gst(resArmsFilter,
                DataLayer.ql.gpo(DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3),
                    DataLayer.aim.igx("RENVIFEN.MEDICAL_SERVICE_GROUP", null, null)));

            DataLayer.rp.gst(filter, resArmsFilter);
            if (DataLayer.byy.lyy(DataLayer.byx.lyw(this)) != null)
            {
                DataLayer.rp.gst(filter,
                    DataLayer.ql.gpo(
                        DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07),
                        DataLayer.rq.gsv(DataLayer.bgn.klg(DataLayer.byy.lyy(DataLayer.byx.lyw(this))), null)));

                if (DataLayer.TextRun.itu(DataLayer.bgv.kmk(DataLayer.byy.lyy(DataLayer.byx.lyw(this)))) == 1)
                {
                    __nc4e6c0a4b65a1e028514a454.e046df92e3f449e5a58a400cc971c477 polisFilter = DataLayer.akv.imj();
                    DataLayer.Singleton344.gqu(polisFilter, "RENVIFEN.POLICY");
                    LexemBuilder PSprogramFilter = DataLayer.qx.gqs();
                    DataLayer.Singleton344.gqu(PSprogramFilter, "RENVIFEN.PERSONAL_SUM_PROGRAM");
                    DataLayer.qz.gqw(PSprogramFilter,
                        DataLayer.pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n50824cf75042d209c9c1d4e9));
                    GEst.Expression.Path joinPath = DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]
                        {
                            __n0c5f611ab7095d804c435574.c034e3cac722437682b4c5fd867fd210.dd0655632b04485790b48757bae97b64,
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5
                        });
                    GEst.Expression.Path programPath =
                        DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5);
                    DataLayer.SelectionFollow.imn(programPath, 2);
                    ((b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7) PSprogramFilter).__n007135ed76e2e685d5d441b0 =
                        DataLayer.ql.gpo(joinPath, programPath);
                    DataSession PSsourceFilter = DataLayer.rn.gsp();
                    DataLayer.rp.gst(PSsourceFilter,
                        DataLayer.ql.gpo(
                            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.eec32b43314a440b9433157cc6c2c60e,
                            DataLayer.qk.gpm(DataLayer.akg.ilc(DataLayer.amt.iqx(DataLayer.byy.lyy(DataLayer.byx.lyw(this)))))));
                    DataLayer.rp.gst(PSsourceFilter, PSprogramFilter);

                    ((b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7) polisFilter).__n007135ed76e2e685d5d441b0 = PSsourceFilter;

                    DataLayer.rp.gst(filter, polisFilter);
                }
            }
            DataLayer.NoteMarker.grd(programLinkBox, filter);
        }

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
