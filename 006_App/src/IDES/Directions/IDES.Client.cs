/*
 * Builds the client menu for the IDES directions module and dispatches the commands that menu
 * raises. RegisterDictionaries reads four flags from the settings, fills two menu items with
 * filtered lists (directions, accounts, cases, open and closed directions, mass directions) and
 * registers two command names and six table routes with this module. ExecuteProcess then handles
 * those commands by process name: starting a new direction, changing a case's contract program, or
 * choosing the edit form for a routed table. DefineCommands adds the program-change command to a
 * case's form. The deb flag set during registration is read later when forms open, so
 * RegisterDictionaries must run before ExecuteProcess.
 */
using System.Collections;
using VCLib.Client;
using __n490ce35acef5a6e840cd261a;
using __n73371b1cb23c9ca966f34be8;
using __na535f75d02a70d004da02477;
using VCLib.Client;
using VCLib.Client;
using c193b2496a5d4dd49eeb0854de9f5231;
using cd330cc86f484cfb86a499e51259b2a5;
using dc82f300936e480dae13dc6cc3e1a9fa;
using VCLib.Client;
using LinkBoxForms;
using VCLib.Common;

namespace Ides.Directions
{
    public partial class DirectionsModule : ClientModule, ICommandHandler
    {
        /// <summary>
        /// Builds the module key from "IDES" and "ManagerClientModule" and returns whether the
        /// current permissions allow that key.
        /// </summary>
        public static bool IsManagerClientModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "ManagerClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup group, Hashtable settings)
        {
            // The four fields are loaded from the settings table under the given keys through
            // DataLayer.amx.irj; deb ("DirectionsEditor") later decides whether existing
            // directions open for editing.
            dea = DataLayer.amx.irj(settings, "SetDirectionCloseDate");
            ddy = DataLayer.amx.irj(settings, "PrintOrder");
            ddz = DataLayer.amx.irj(settings, "PrintActRVL");
            deb = DataLayer.amx.irj(settings, "DirectionsEditor");
            // The display style is obtained by parsing the name ImageAndText into
            // ItemDisplayStyle, so that enum must have a member of the same name or Enum.Parse
            // throws ArgumentException.
            group.CreateMenuItem("").AddCommand(new CommandItems.CommandItem("Направить", "NewDirection"), "IDES.Client", "IDES.Client.Resources.format_text_direction_ltr.ico", (ItemDisplayStyle)System.Enum.Parse(typeof(ItemDisplayStyle), a6e5e7bb8d494eb8b736b036ea752025.__nf61da42f42b40f80b6c260b6.ImageAndText.ToString()));
            var items = group.CreateMenuItem("");
            // With no current insurance company, filterValue stays null and every company
            // condition below compares against a null constant.
            object filterValue = null;
            if (ClientContext.GetCurrentInsuranceCompany() != null)
            {
                filterValue = ClientContext.GetCurrentInsuranceCompany().Key;
            }
            var elems = new VCLib.Client.DictionaryItem();
            elems.eeca4882db474897a29e1cfb06f93830 = "Направления";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.DIRECTION";
            elems.a4b18f954180429b93e650f165fec041 = true;
            var elemFilter = new GEst.Expression.DataSession();
            // The root filter of this list holds the company condition for every user,
            // administrators included.
            elemFilter.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(DirectionFieldNames.__nfd5b210f9c332ff3969c21b0,
                    __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, LexemCodes.__nfa38dfe776e9189ed633b311), new VCLib.Expressions.ConstantExpression(filterValue)));
            // Non-administrators get an extra nested group whose conditions are joined by Or: a
            // row passes it if it belongs to the current company or if the user-related field
            // matches the value derived from the current user.
            if (!ModuleManager.IsAdministrator(ModuleManager.CurrentUser))
            {
                var elemSubFilter1 = new GEst.Expression.DataSession((Filters.GroupOperator)(int)__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261.Or);
                elemSubFilter1.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(DirectionFieldNames.__nfd5b210f9c332ff3969c21b0,
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, LexemCodes.__nfa38dfe776e9189ed633b311), new VCLib.Expressions.ConstantExpression(filterValue)));
                elemSubFilter1.Add(GEst.Expression.Expression.Equal(DirectionFieldNames.__na3a199cf9d752a7b51221f44, DataLayer.rq.gsv(ClientContext.GetCurrentUser(), null)));
                elemFilter.Add(elemSubFilter1);
            }

            elems.b75a011727694f35a31d517e0c3cb728 = elemFilter;
            // Sets the list ordering from DataLayer.ajv.ikd with a constant 0 and ascending
            // direction; the Open and Closed lists below reuse the same arguments.
            elems.__n2a85f6490906b84b8a54513c =
                DataLayer.ajv.ikd(DirectionFieldNames.__nc776c946fea806156e0230a1, new VCLib.Expressions.ConstantExpression(0), __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.ASC);
            // The configured item passes through DataLayer.um.gzq and DataLayer.ahi.idz, and the
            // result must be an ItemEntry or the cast throws; every list below is added the same
            // way.
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            elems = new VCLib.Client.DictionaryItem();
            elems.eeca4882db474897a29e1cfb06f93830 = "Счета";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.ACCOUNT";
            elems.a4b18f954180429b93e650f165fec041 = true;
            // The accounts list gets an empty filter, so it applies no company or user condition.
            elemFilter = new GEst.Expression.DataSession();
            elems.b75a011727694f35a31d517e0c3cb728 = elemFilter;
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            elems = new VCLib.Client.DictionaryItem();
            elems.eeca4882db474897a29e1cfb06f93830 = "Случаи";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.SCHET_SLUCH";
            elems.a4b18f954180429b93e650f165fec041 = true;
            elemFilter = new GEst.Expression.DataSession();
            // Cases are filtered only by the company value reached through the case's own field
            // path; unlike the directions list, there is no extra group for non-administrators.
            elemFilter.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(__nb9776b314314053fed7604eb.__n4931979aee14c1fd99c9043c.c48a638f702b41cfaf8db07f5a739512,
                __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07,
                LexemCodes.__nfa38dfe776e9189ed633b311), new VCLib.Expressions.ConstantExpression(filterValue)));
            elems.b75a011727694f35a31d517e0c3cb728 = elemFilter;
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            // Starts a second menu item; the items variable now points to it, so the following
            // lists land there and not in the first one.
            items = group.CreateMenuItem("");
            elems = new VCLib.Client.DictionaryItem();
            elems.eeca4882db474897a29e1cfb06f93830 = "Открытые";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.DIRECTION";
            // COLOR_TYPE is set only on the Open and Closed lists, not on the lists in the first
            // menu item.
            elems.c2e11d5d9a844e90b74ad9a1adc0c9b8 = "COLOR_TYPE";
            elemFilter = new GEst.Expression.DataSession();
            // The Open list's root filter has no company condition, so administrators see open
            // directions of every company; only non-administrators get the company-or-user group.
            elemFilter.Add(GEst.Expression.Expression.Equal(DataLayer.pv.goc(DirectionFieldNames.__n5c3505963c2741fb2e9a0aff), DataLayer.aim.igx("IDES.RESERVE_EXECUTE_INFO", null, null)));
            if (!ModuleManager.IsAdministrator(ModuleManager.CurrentUser))
            {
                var elemSubFilter2 = new GEst.Expression.DataSession((Filters.GroupOperator)(int)__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261.Or);
                elemSubFilter2.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(DirectionFieldNames.__nfd5b210f9c332ff3969c21b0,
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, LexemCodes.__nfa38dfe776e9189ed633b311), new VCLib.Expressions.ConstantExpression(filterValue)));
                elemSubFilter2.Add(GEst.Expression.Expression.Equal(DirectionFieldNames.__na3a199cf9d752a7b51221f44, DataLayer.rq.gsv(ClientContext.GetCurrentUser(), null)));
                elemFilter.Add(elemSubFilter2);
            }

            elems.b75a011727694f35a31d517e0c3cb728 = elemFilter;
            elems.__n2a85f6490906b84b8a54513c = DataLayer.ajv.ikd(DirectionFieldNames.__nc776c946fea806156e0230a1, new VCLib.Expressions.ConstantExpression(0),
                __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.ASC);
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            elems = new VCLib.Client.DictionaryItem();
            elems.eeca4882db474897a29e1cfb06f93830 = "Закрытые";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.DIRECTION";
            elems.c2e11d5d9a844e90b74ad9a1adc0c9b8 = "COLOR_TYPE";
            elemFilter = new GEst.Expression.DataSession();
            // Uses the same two operands as the Open list, but passes them to DataLayer.aio.ihd
            // with a true flag in place of Expression.Equal.
            elemFilter.Add(DataLayer.aio.ihd(
                    DataLayer.pv.goc(DirectionFieldNames.__n5c3505963c2741fb2e9a0aff),
                    DataLayer.aim.igx("IDES.RESERVE_EXECUTE_INFO", null, null),
                    true));
            if (!ModuleManager.IsAdministrator(ModuleManager.CurrentUser))
            {
                var elemSubFilter2 = new GEst.Expression.DataSession((Filters.GroupOperator)(int)__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261.Or);
                elemSubFilter2.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(DirectionFieldNames.__nfd5b210f9c332ff3969c21b0,
                            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, LexemCodes.__nfa38dfe776e9189ed633b311), new VCLib.Expressions.ConstantExpression(filterValue)));
                elemSubFilter2.Add(GEst.Expression.Expression.Equal(DirectionFieldNames.__na3a199cf9d752a7b51221f44, DataLayer.rq.gsv(ClientContext.GetCurrentUser(), null)));
                elemFilter.Add(elemSubFilter2);
            }

            elems.b75a011727694f35a31d517e0c3cb728 = elemFilter;
            elems.__n2a85f6490906b84b8a54513c = DataLayer.ajv.ikd(DirectionFieldNames.__nc776c946fea806156e0230a1, new VCLib.Expressions.ConstantExpression(0),
                __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.ASC);
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            elems = new VCLib.Client.DictionaryItem();
            elems.eeca4882db474897a29e1cfb06f93830 = "Счета";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.ACCOUNT";
            elems.a4b18f954180429b93e650f165fec041 = true;
            elemFilter = new GEst.Expression.DataSession();
            elems.b75a011727694f35a31d517e0c3cb728 = elemFilter;
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            elems = new VCLib.Client.DictionaryItem();
            // The mass directions list is given no filter and no ordering.
            elems.eeca4882db474897a29e1cfb06f93830 = "Массовые направления";
            ((TableBinding)elems).__n98c1605a50d449206565d8bd = "IDES.MASS_DIRECTION";
            elems.a4b18f954180429b93e650f165fec041 = true;
            items.Add((ItemEntry) DataLayer.ahi.idz(DataLayer.um.gzq(elems)));

            // Registers both command names with this module as the last argument; ExecuteProcess
            // recognises these names.
            DataLayer.ahj.ieb(__nf26475860db5c2db62d69293.__nf46e40d18a0ebee91787480f.__n9e15ae2cd2e287f7c12f7e68, "NewDirection", null, this);
            DataLayer.ahj.ieb(__nf26475860db5c2db62d69293.__nf46e40d18a0ebee91787480f.__n9e15ae2cd2e287f7c12f7e68, "ChangeSluchProgramProcess", null, this);
            // Each of the six tables routed here has its own branch in the COMMAND_OPEN_FORM part
            // of ExecuteProcess.
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.DIRECTION", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.RESERVE_EXECUTE_INFO", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.LPU_SERVICE_LINK_RESERVE", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.SCHET_SLUCH", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.ACCOUNT", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.MASS_DIRECTION", this);
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            // A direct cast, so process.Value must be a FormContext or null, or an
            // InvalidCastException is thrown before any branch runs.
            var formContext = (FormContext) process.Value;
            string commandName = process.Name;
            if (commandName == "NewDirection")
            {
                // NewDirection calls DataLayer.Singleton317.ieh first, before anything else; the
                // open-form path below calls it last.
                DataLayer.Singleton317.ieh(process, false);

                // The empty loop repeats the call as long as its result is of that type and leaves
                // at the first result of any other type.
                while (DataLayer.ResizeMode.ihi(DataLayer.aru.jcv(), true) is __n46438c949b1a7b9c1409267c.__n334a5b9e93a96d0048b8c706)
                {
                }

                return;
            }

            if (commandName == "ChangeSluchProgramProcess")
            {
                DataLayer.Singleton317.ieh(process, false);
                // If the value is not a case record, the command only does the ieh call and
                // returns.
                var schetSluch = formContext as __nb9776b314314053fed7604eb.__n4931979aee14c1fd99c9043c;
                if (schetSluch != null)
                {
                    DataLayer.tw.gyg(schetSluch, DataLayer.aif.igd(DataLayer.sr.guv(__nb9776b314314053fed7604eb.__n4931979aee14c1fd99c9043c.c48a638f702b41cfaf8db07f5a739512,
                        __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07)));
                    DataLayer.tx.gyj(schetSluch, false);
                    // Without a current ContractProgram no picker is shown and the record is left
                    // unsaved; the same path is read again twice below for the filter values.
                    if ((VCLib.Entities.EntityData.ReadPath(schetSluch, new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractProgram")) as VCLib.Entities.EntityData) != null)
                    {
                        var programItem = new VCLib.Client.DictionaryItem();
                        ((TableBinding)programItem).__n98c1605a50d449206565d8bd = "IDES.CONTRACT_PROGRAM";
                        var programFilter = new GEst.Expression.DataSession();
                        // The picker's filter uses the current program's key, converted to a Guid,
                        // passed to DataLayer.aio.ihd with a true flag, plus an equality on a
                        // field against a value derived from the current program.
                        programFilter.Add(DataLayer.aio.ihd(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5,
                                new VCLib.Expressions.ConstantExpression(Identifiers.IdValue.ToGuid((VCLib.Entities.EntityData.ReadPath(schetSluch, new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractProgram")) as VCLib.Entities.EntityData)?.Key)),
                                true
                            ));
                        programFilter.Add(GEst.Expression.Expression.Equal(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, DataLayer.rq.gsv(DataLayer.arw.jcz(VCLib.Entities.EntityData.ReadPath(schetSluch, new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractProgram")) as VCLib.Entities.EntityData), null)));
                        var orderLexem = new VCLib.Expressions.LexemBuilder();
                        // Adds a negated lexem over the IDES.CONTRACT_PROGRAM path as a further
                        // filter element.
                        orderLexem.Negate = true;
                        orderLexem.Source = "IDES.CONTRACT_PROGRAM";
                        orderLexem.Path = DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n39afa79d1824ba72d7a5bfcb);
                        programFilter.Add(orderLexem);
                        programItem.b75a011727694f35a31d517e0c3cb728 = programFilter;
                        // The selection is saved only if it comes back as a contract program view;
                        // a cancelled picker or a record of another type leaves the case
                        // unchanged.
                        if ((FormManager.SelectRecord(programItem)?.AsView()) is __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b contractProgram)
                        {
                            schetSluch.Record.GetValue("ContractProgram").Value = contractProgram;
                            schetSluch.Save();
                        }
                    }
                }

                return;
            }

            // Any other process name returns without calling ieh.
            if (commandName != "COMMAND_OPEN_FORM")
            {
                return;
            }

            string context = process["Context"] as string;
            FormTemplate form = null;
            string tableName = formContext.Definition.Name;
            if (tableName == "IDES.DIRECTION")
            {
                form = DataLayer.ary.jdd();
                // An existing direction opens in "ReadOnlyContext" unless deb is true; e.g. a
                // saved direction with deb false gets the read-only context, while a new one keeps
                // whatever context the process had.
                if (!(formContext.IsNew() || deb))
                {
                    context = "ReadOnlyContext";
                    // The changed context is written back into the process, so later steps that
                    // read process["Context"] see the read-only value too.
                    process["Context"] = context;
                }
            }
            else if (tableName == "IDES.LPU_SERVICE_LINK_RESERVE")
            {
                form = DataLayer.arz.jdf();
                // Existing link-reserve records are made read-only through a cast of the form to
                // LinkBoxControl, which requires the form to be that control.
                if (!formContext.IsNew()) ((LinkBoxControl)(object) form).SetReadOnly(true);
            }
            else if (tableName == "IDES.ACCOUNT")
            {
                form = DataLayer.asa.jdh();
            }
            else if (tableName == "IDES.RESERVE_EXECUTE_INFO")
            {
                form = DataLayer.asb.jdj();
            }
            else if (tableName == "IDES.SCHET_SLUCH")
            {
                // When the context is "LpuSchetCreationCtx" the case form is skipped, so no
                // subprocess is added, although ieh is still called.
                if (!string.Equals(context, "LpuSchetCreationCtx"))
                {
                    form = DataLayer.arn.jch();
                }
            }
            else if (tableName == "IDES.MASS_DIRECTION")
            {
                form = DataLayer.asc.jdl();
            }

            // Tables with no matching branch also leave form null; only a chosen form receives the
            // context and is queued as a COMMAND_OPEN_FORM subprocess.
            if (form != null)
            {
                form.Context = formContext;
                process.AddSubprocess(new Process("COMMAND_OPEN_FORM", form));
            }

            // Runs after the subprocess is added, so the queued form is already part of the
            // process at this call.
            DataLayer.Singleton317.ieh(process, false);
        }

        public void DefineCommands(ItemGroup group, FormContext context, string key,
            FormCommandTarget target)
        {
            // Only case records get the extra command; other contexts add nothing.
            var schetSluch = context as __nb9776b314314053fed7604eb.__n4931979aee14c1fd99c9043c;
            if (schetSluch != null)
            {
                // The command is added for the Query target, or otherwise when the linked Schet's
                // Status, converted by DataLayer.TextRun.itu, equals 5; with no linked Schet the
                // null-conditional passes null to that conversion.
                if (target == FormCommandTarget.Query || DataLayer.TextRun.itu((VCLib.Entities.EntityData.ReadPath(schetSluch, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Schet")) as VCLib.Entities.EntityData)?.Record.GetValue("Status")) == 5)
                {
                    // The command raises ChangeSluchProgramProcess with the case as its value,
                    // which ExecuteProcess handles through its program picker.
                    var command = DataLayer.aqw.jba("Смена программы страхования",
                        new Process("ChangeSluchProgramProcess", schetSluch));
                    ((ItemEntry) command).__n928f54cbec51605551a8165a = true;
                    group.Add(command);
                }
            }
        }
    }
}
