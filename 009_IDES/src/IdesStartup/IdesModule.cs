namespace IdesStartup {
    internal class IdesModule : ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c {
        public IdesModule(__nafee6276dd208e7b6fb413c3.ModuleStarter starter) : base(starter) {}
        public override string ModuleName {
            get {
                return "IDES";
            }
        }
        public override void RegisterEntities() {
            c61ce8d2bdf44bef9253b36e1cb95973.we.ckr(__n7746aa47160ab96c480a28b9);
        }
        public override void RegisterProcesses() {
            c61ce8d2bdf44bef9253b36e1cb95973.wf.ckt("IDES.Server");
            c61ce8d2bdf44bef9253b36e1cb95973.wi.ckz(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("VCLib",
                "UsersHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(Users
                .UsersHolder).TypeHandle));
            c61ce8d2bdf44bef9253b36e1cb95973.wi.ckz(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("VCLib",
                "ParametersHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(Parameters
                .ParametersHolder).TypeHandle));
            __n85d967d974e96ace3a37a6a9.__n059937d0acc95711b7e56cd6 objectProcess = c61ce8d2bdf44bef9253b36e1cb95973.wj.clb();
            c61ce8d2bdf44bef9253b36e1cb95973.wk.cld(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "Save", null, objectProcess
            );
            objectProcess = c61ce8d2bdf44bef9253b36e1cb95973.wl.clf();
            c61ce8d2bdf44bef9253b36e1cb95973.wk.cld(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "Delete", null, objectProcess
            );
            i.ah configurationProcess = c61ce8d2bdf44bef9253b36e1cb95973.wm.clh();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ServerConfigurationProcess", null, configurationProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "GenerateNumberProcess", null, configurationProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "OpenOrCloseMedicalActProcess", "IDES.MEDICAL_ACT", c61ce8d2bdf44bef9253b36e1cb95973.wn.clj()
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "OpenOrCloseMedicalActProcess", "IDES.MAIN_MEDICAL_ACT", c61ce8d2bdf44bef9253b36e1cb95973.wn.clj()
            );
            __n87234378e4d7159a87db6f82.__n4b0f4874a0ff7e0bd086f2cd process = c61ce8d2bdf44bef9253b36e1cb95973.wo.cll();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ExpireReserveServerOperation", null, process
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "BLANK_PROCESS", null, process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wp.cln();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "MedicalExpertiseProcess", null, process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wq.clp();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "TakeMedicalExpertiseItemProcess", "IDES.SCHET_SLUCH", process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wr.clr();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "CreateMedicalRequestsProcess", "IDES.MEDICAL_EXPERTISE", process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.ws.clt();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "CreateMedicalActProcess", null, process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wp.cln();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "MedicalExpertiseProcess", null, process
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "MedicalExpertiseCancel", null, process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wq.clp();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "TakeMedicalExpertiseItemProcess", "IDES.SCHET_SLUCH", process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wr.clr();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "CreateMedicalRequestsProcess", "IDES.MEDICAL_EXPERTISE", process
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("IDES",
                "InsurerPolicysProcessHandler"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(b813f04318ef42919b1632193063a7c4
                .d3c54ec6c00d4aeabdc6af4687ce7aa5).TypeHandle));
            process = c61ce8d2bdf44bef9253b36e1cb95973.wu.clx();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "UniteObjectsServerProcessName", null, process
            );
            c61ce8d2bdf44bef9253b36e1cb95973.bt.aqc("Zalmelia-Ultimate Edition-Corporate License");
            c61ce8d2bdf44bef9253b36e1cb95973.bt.aqd("");
            if (c61ce8d2bdf44bef9253b36e1cb95973.wv.clz()) {
                c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("VCLib",
                    "StateDiagramHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(baad6aedfcae422faabcfd32531a89a7.e798c3bd14f84e4db480c8da44576d5b
                    ).TypeHandle));
            }
            bbbcbc221e09444583ab64889f557a95.z importInsuredsProcess = c61ce8d2bdf44bef9253b36e1cb95973.ww.cmb();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportInsuredsProcess", null, importInsuredsProcess
            );
            n.fe04988009e24db78c4b8480e7b0ed84 importPriceProcess = c61ce8d2bdf44bef9253b36e1cb95973.wx.cmd();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportLpuPriceProcess", null, importPriceProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportMedicalServicesProcess", null, importPriceProcess
            );
            d.aa importSchetsProcess = c61ce8d2bdf44bef9253b36e1cb95973.wy.cmf();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportDBFSchetsProcess", null, importSchetsProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportProfilakDBFSchetsProcess", null, importSchetsProcess
            );
            b.an expertiseSchetProcess = c61ce8d2bdf44bef9253b36e1cb95973.wz.cmh();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ExpertiseSchet", null, expertiseSchetProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ClearContractSubject", null, c61ce8d2bdf44bef9253b36e1cb95973.xa.cmj()
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ProgramRestProcessHandler"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(u.da71e913246d42448db14c3d97e9e864).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "UpdateAddressComponentsProcessHandler"),
                c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(r.aw).TypeHandle)
            );
            q.x directionsProcess = c61ce8d2bdf44bef9253b36e1cb95973.xc.cmn();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "SetDirectionsProcess", "IDES.DIRECTION", directionsProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ProcessingSchetsHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(ae4b006289094ce3bb8e8625852858e6.bb85768ea27e4bd2b85c7e1d789461e5).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "MovementTypesHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(ae6d6ccea81c4bbd9dddaa63e823e3fe.c722f4b4e7944112851580c448c7eaed).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ExpertiseErrorsHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(a52834cae8e54ba98881ed8ce6bf0881.c13b2f615b8846bd89236811100b46bf).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "TraceHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(
                typeof(d6622ecb7bf24381b21f1c4fc719e562.am).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "SchetNumbersHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(c.fc8d98fad0e84d8aa9c6267e48c0dd3a).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "SPReplaceHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(
                typeof(k.al).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ExceptionConditionHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(t.y).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xd.cmp(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "BadPassportsHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(
                typeof(ecc1cd69aad3484fba4e09fbec9ae5bc.adb8738e9ed14bc9ba29127c81180e72).TypeHandle), (f0642df46fdf4e67ad1b088a8bf87766.d93167edc4774ff89846d7f26401144a
                )1
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "UsedSumCheckNotifyHandler"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(d69d2c14868c4526bb5c6ea14d07fc3d.bb).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "GetServerVersion", null, c61ce8d2bdf44bef9253b36e1cb95973.xe.cmr()
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Policy.PolicyService", "Сервис получения информации по полисам", c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(IDES.Server.Services.Policy.PolicyService).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Schet.SchetService", "Сервис загрузки счетов реестров", c61ce8d2bdf44bef9253b36e1cb95973.wh
                .ckx(typeof(IDES.Server.Services.Schet.SchetService).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Reserve.ReserverService", "Сервис загрузки счетов реестров", c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(IDES.Server.Services.Reserve.ReserverService).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Applications.v1.ApplicationService", "Сервис загрузки заявок на создание полисов v1",
                c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(IDES.Server.Services.Applications.v1.ApplicationService).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Applications.v2.ApplicationService", "Сервис загрузки заявок на создание полисов v2",
                c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(IDES.Server.Services.Applications.v2.ApplicationService).TypeHandle)
            );
        }
        public override void OnInitialize() {}
        public override void OnShutdown() {}
        public override void OnReload() {}
    }
}
