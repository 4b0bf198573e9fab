/*
 * Defines the module named "IDES". Its constructor hands the starter to the base class,
 * RegisterEntities makes a single call, and RegisterProcesses does nearly all the work.
 * RegisterProcesses pairs string process names with handler objects returned by parameterless
 * calls; some of those names also carry an entity name such as "IDES.MEDICAL_ACT". It also pairs
 * two-part names with the runtime type handles of classes, among them UsersHolder and
 * ParametersHolder defined beside it, and ends with five service entries. Several handler locals
 * are passed to more than one registration, so those names receive the same object reference.
 */
namespace IdesStartup {
    internal class IdesModule : ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c {
        /// <summary>
        /// Passes the starter unchanged to the base constructor and does nothing else.
        /// </summary>
        public IdesModule(__nafee6276dd208e7b6fb413c3.ModuleStarter starter) : base(starter) {}
        /// <summary>
        /// Returns the constant "IDES", the same text that prefixes the entity names
        /// ("IDES.MEDICAL_ACT", "IDES.DIRECTION") and service names used in RegisterProcesses.
        /// </summary>
        public override string ModuleName {
            get {
                return "IDES";
            }
        }
        /// <summary>
        /// Makes one call with the same value that RegisterProcesses passes as the first argument
        /// to every type-handle registration (wi.ckz, wt.clv and xd.cmp).
        /// </summary>
        public override void RegisterEntities() {
            c61ce8d2bdf44bef9253b36e1cb95973.we.ckr(__n7746aa47160ab96c480a28b9);
        }
        /// <summary>
        /// Each registration below is a single call. Handlers are fetched into locals just before
        /// the registrations that use them, and a local used for two names gives both names the
        /// same reference. A null third argument appears where other registrations pass an entity
        /// name.
        /// </summary>
        public override void RegisterProcesses() {
            // Comes before every other registration in this method and passes the string
            // "IDES.Server".
            c61ce8d2bdf44bef9253b36e1cb95973.wf.ckt("IDES.Server");
            // Binds the two-part name ("VCLib", "UsersHolder") to the runtime type handle of
            // Users.UsersHolder. It passes a type, not an instance, unlike the named process
            // registrations that follow.
            c61ce8d2bdf44bef9253b36e1cb95973.wi.ckz(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("VCLib",
                "UsersHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(Users
                .UsersHolder).TypeHandle));
            // Same pattern for Parameters.ParametersHolder, whose class adds nothing to its base
            // but an empty public constructor.
            c61ce8d2bdf44bef9253b36e1cb95973.wi.ckz(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("VCLib",
                "ParametersHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(Parameters
                .ParametersHolder).TypeHandle));
            // Save and Delete are registered through wk.cld, while every later named handler goes
            // through tn.cfe.
            Processing.ProcessHandlerBase objectProcess = c61ce8d2bdf44bef9253b36e1cb95973.wj.clb();
            c61ce8d2bdf44bef9253b36e1cb95973.wk.cld(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "Save", null, objectProcess
            );
            // The local is reassigned, so Delete receives the result of a separate call, not the
            // object registered for Save.
            objectProcess = c61ce8d2bdf44bef9253b36e1cb95973.wl.clf();
            c61ce8d2bdf44bef9253b36e1cb95973.wk.cld(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "Delete", null, objectProcess
            );
            // One SequenceNumberProcess reference is passed for both ServerConfigurationProcess
            // and GenerateNumberProcess.
            App.SequenceNumbers.SequenceNumberProcess configurationProcess = c61ce8d2bdf44bef9253b36e1cb95973.wm.clh();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ServerConfigurationProcess", null, configurationProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "GenerateNumberProcess", null, configurationProcess
            );
            // OpenOrCloseMedicalActProcess is registered for two entity names, "IDES.MEDICAL_ACT"
            // here and "IDES.MAIN_MEDICAL_ACT" next. Each gets the result of its own wn.clj() call
            // rather than a shared local.
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "OpenOrCloseMedicalActProcess", "IDES.MEDICAL_ACT", c61ce8d2bdf44bef9253b36e1cb95973.wn.clj()
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "OpenOrCloseMedicalActProcess", "IDES.MAIN_MEDICAL_ACT", c61ce8d2bdf44bef9253b36e1cb95973.wn.clj()
            );
            // This handler reference is passed for both ExpireReserveServerOperation and
            // BLANK_PROCESS.
            Processing.ProcessHandlerBase process = c61ce8d2bdf44bef9253b36e1cb95973.wo.cll();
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
            // Scoped to the entity name "IDES.SCHET_SLUCH", while CreateMedicalRequestsProcess
            // below is scoped to "IDES.MEDICAL_EXPERTISE". The neighbouring names pass null
            // instead.
            process = c61ce8d2bdf44bef9253b36e1cb95973.wq.clp();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "TakeMedicalExpertiseItemProcess", "IDES.SCHET_SLUCH", process
            );
            process = c61ce8d2bdf44bef9253b36e1cb95973.wr.clr();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "CreateMedicalRequestsProcess", "IDES.MEDICAL_EXPERTISE", process
            );
            // Gets its handler from ws.clt(), a call made only here.
            process = c61ce8d2bdf44bef9253b36e1cb95973.ws.clt();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "CreateMedicalActProcess", null, process
            );
            // The handler assigned here is passed for both MedicalExpertiseProcess and
            // MedicalExpertiseCancel.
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
            // Uses the same name-plus-type-handle shape as the VCLib holders, but through wt.clv,
            // with the literal "IDES" as the first name part and
            // PolicyConversion.PolicyConversionProcess as the type.
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("IDES",
                "InsurerPolicysProcessHandler"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(PolicyConversion
                .PolicyConversionProcess).TypeHandle));
            process = c61ce8d2bdf44bef9253b36e1cb95973.wu.clx();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "UniteObjectsServerProcessName", null, process
            );
            c61ce8d2bdf44bef9253b36e1cb95973.bt.aqc("Zalmelia-Ultimate Edition-Corporate License");
            c61ce8d2bdf44bef9253b36e1cb95973.bt.aqd("");
            // StateDiagramHolder is bound only when wv.clz() returns true; otherwise this method
            // binds no type to that name.
            if (c61ce8d2bdf44bef9253b36e1cb95973.wv.clz()) {
                c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv("VCLib",
                    "StateDiagramHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(baad6aedfcae422faabcfd32531a89a7.e798c3bd14f84e4db480c8da44576d5b
                    ).TypeHandle));
            }
            // The import handlers from here on are each held in a local typed as its concrete
            // class rather than the handler base type used earlier.
            App.Imports.ImportInsuredsStep importInsuredsProcess = c61ce8d2bdf44bef9253b36e1cb95973.ww.cmb();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportInsuredsProcess", null, importInsuredsProcess
            );
            // One ImportPriceProcess reference handles both ImportLpuPriceProcess and
            // ImportMedicalServicesProcess.
            PriceImportProcesses.ImportPriceProcess importPriceProcess = c61ce8d2bdf44bef9253b36e1cb95973.wx.cmd();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportLpuPriceProcess", null, importPriceProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportMedicalServicesProcess", null, importPriceProcess
            );
            // One SchetImportProcess reference likewise covers ImportDBFSchetsProcess and
            // ImportProfilakDBFSchetsProcess.
            ImportProcesses.SchetImportProcess importSchetsProcess = c61ce8d2bdf44bef9253b36e1cb95973.wy.cmf();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportDBFSchetsProcess", null, importSchetsProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ImportProfilakDBFSchetsProcess", null, importSchetsProcess
            );
            ActionProcessing.ActionProcessor expertiseSchetProcess = c61ce8d2bdf44bef9253b36e1cb95973.wz.cmh();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ExpertiseSchet", null, expertiseSchetProcess
            );
            // The handler is passed inline, so no local keeps a reference to it.
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "ClearContractSubject", null, c61ce8d2bdf44bef9253b36e1cb95973.xa.cmj()
            );
            // From here to the services, the first part of each two-part name is computed by
            // xb.cml(this) from the module instance, not written as a literal such as "VCLib" or
            // "IDES".
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ProgramRestProcessHandler"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(Reserve.Processes.ReserveProcessHandler).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "UpdateAddressComponentsProcessHandler"),
                c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(typeof(AddressComponents.AddressProcessor).TypeHandle)
            );
            DirectionProcesses.SetDirectionsProcess directionsProcess = c61ce8d2bdf44bef9253b36e1cb95973.xc.cmn();
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "SetDirectionsProcess", "IDES.DIRECTION", directionsProcess
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ProcessingSchetsHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(Billing.SchetProcessing.SchetProcessHandler).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "MovementTypesHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(MovementProcesses.MovementTypeProcesses).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ExpertiseErrorsHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(Expertise.ExpertiseErrorPage).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "TraceHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(
                typeof(EntityTrace.EntityTraceCache).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "SchetNumbersHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(IdesKernel.SequenceNumberRule).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "SPReplaceHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(
                typeof(StoredProcedures.StoredProcedureNameResolver).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "ExceptionConditionHolder"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(Restrictions.ExceptionRuleCache).TypeHandle)
            );
            // The only type registration in this method made through xd.cmp and the only one with
            // a fourth argument, the integer 1 cast to an enum type.
            c61ce8d2bdf44bef9253b36e1cb95973.xd.cmp(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "BadPassportsHolder"), c61ce8d2bdf44bef9253b36e1cb95973.wh.ckx(
                typeof(PassportExpiry.ExpiredPassportChecker).TypeHandle), (f0642df46fdf4e67ad1b088a8bf87766.d93167edc4774ff89846d7f26401144a
                )1
            );
            c61ce8d2bdf44bef9253b36e1cb95973.wt.clv(__n7746aa47160ab96c480a28b9, c61ce8d2bdf44bef9253b36e1cb95973.wg.ckv(
                c61ce8d2bdf44bef9253b36e1cb95973.xb.cml(this), "UsedSumCheckNotifyHandler"), c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(Transactions.Processing.SaveTransactionStep).TypeHandle)
            );
            // GetServerVersion receives the result of xe.cmr() directly, like
            // ClearContractSubject.
            c61ce8d2bdf44bef9253b36e1cb95973.tn.cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849.__n00c93ee7a84c349c1f44c5a0,
                "GetServerVersion", null, c61ce8d2bdf44bef9253b36e1cb95973.xe.cmr()
            );
            // Each of the five service entries passes the same first argument, a full service
            // name, a Russian-language description (this one reads "service for getting
            // information on policies") and the type handle of the implementing class.
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Policy.PolicyService", "Сервис получения информации по полисам", c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(RENVIFEN.Server.Services.Policy.PolicyService).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Schet.SchetService", "Сервис загрузки счетов реестров", c61ce8d2bdf44bef9253b36e1cb95973.wh
                .ckx(typeof(IDES.Server.Services.Schet.SchetService).TypeHandle)
            );
            c61ce8d2bdf44bef9253b36e1cb95973.xf.cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b.ce47ae00e5c54ec7afb8ddfb5d83d516,
                "IDES.Server.Services.Reserve.ReserverService", "Сервис загрузки счетов реестров", c61ce8d2bdf44bef9253b36e1cb95973
                .wh.ckx(typeof(RENVIFEN.Server.Services.Reserve.ReserverService).TypeHandle)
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
        /// <summary>
        /// These overrides are empty and do not call the base members, so the module runs no code
        /// of its own at initialize, shutdown or reload.
        /// </summary>
        public override void OnInitialize() {}
        public override void OnShutdown() {}
        public override void OnReload() {}
    }
}
