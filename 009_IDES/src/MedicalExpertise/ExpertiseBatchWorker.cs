#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Tools;
using VCLib.Expressions;

using FIAS.Entities;
using IDES.Entities;
using IDES.Server;

using G = IDES.Server.Global;
using IDES.Server.Resolver;

using Expertise;
using Runtime2;

#endregion

namespace MedicalExpertise
{
    internal partial class ExpertiseBatchWorker : ProcessHandlerBase
    {
        #region Private statics fields
        /// <summary>
        /// Guards the shared Process tree: every add to pr.Children goes through it. The exception
        /// list and the counts in getList are added under it as well.
        /// </summary>
        private static object processLock = new object();
        /// <summary>
        /// Serializes entity creation on the shared Apartment and the assignments that link new
        /// entities to their parents.
        /// </summary>
        private static object storeLock = new object();
        #endregion

        #region Private statics methods
        /// <summary>
        /// Worker body for one slice [start, end) of the query result. It always signals the
        /// ManualResetEvent in finally, so a waiting caller is released even when the slice fails.
        /// The first exception stops the rest of the slice, and only its message is kept.
        /// </summary>
        private static void RunExpertiseBatch(object o)
        {
            // Параметры.
            var parameters = (Hashtable)o;
            // Коллекция групп критериев.
            var rl = (SortedList<Int32, ResolverGroup>)parameters["SortedList<int, ResolversList>"];
            // Режим И.
            var andMode = (Boolean)parameters["AndMode"];
            // Items and errors created in this method are added to miS and meeS, so a later group
            // or row with the same key reuses them.
            var meS = (SortedList<Guid, ExpertiseCase>)parameters["SortedList<Guid, MEDICAL_EXPERTISE_SCHET>"];
            var miS = (SortedList<Guid, ExpertiseItem>)parameters["SortedList<Guid, MEDICAL_EXPERTISE_ITEM>"];
            var meeS = (SortedList<String, ExpertiseErrorItem>)parameters["SortedList<string, MEDICAL_EXPERTISE_ERROR>"];
            // Процесс.
            var pr = (Process)parameters["Process"];
            // QueryResult.
            var qr = (EntityCollection)parameters["QueryResult"];
            // Apartment.
            var apartment = (Apartment)parameters["Apartment"];
            // Начало.
            var start = (Int32)parameters["start"];
            // Конец.
            var end = (Int32)parameters["end"];
            // Set exactly once per call, after the loop ends or throws.
            var mre = (ManualResetEvent)parameters["ManualResetEvent"];
            // Shared by all workers, so adds go through processLock.
            var exceptionlist = (List<String>)parameters["exceptionlist"];
            // Gets one entry for each newly created item: the number of criteria codes that hit
            // for the group that created it.
            var getList = (List<int>)parameters["getList"];

            // A LexemResolver that resolves removes its own code from strList. Only criteria that
            // did not resolve leave codes to record. In AND mode every criterion of the group must
            // leave a code. For example, 3 resolvers need strList.Count >= 3, while OR mode needs
            // at least 1.
            try
            {
                // Цикл с начала до конца.
                for (int i = start; i < end; i++)
                {
                    // Текущая строка.
                    var row = (CaseRecord)qr[i];

                    // Цикл по всем комбинациям болезней.
                    foreach (var diagnosticsCombination in rl.Values)
                    {
                        // Список для хранения текста разрешивших ПК.
                        var strList = new List<String>();

                        // Цикл по всем встречающимся комбинациям.
                        foreach (var combination in diagnosticsCombination.ResolverList)
                        {
                            // Список для хранения описателей болезней.
                            var getProcesses = new List<Process>();

                            // Если комбинация исправилась.
                            if (combination.Resolver.Evaluate(row, out var message, strList, getProcesses))
                                // Если комбинация все-таки болезнь.
                                if (combination.Resolver is LexemResolver lexemResolver)
                                    // Удаление элемента списка.
                                    strList.Remove($"{O.ObD(O.ObD(lexemResolver.Medical_Expertise))}");

                            // вовзращены описатели болезней-комбинаций.
                            if (getProcesses.Count > 0)
                                // Цикл по всем найденным описателям.
                                getProcesses.ForEach(p => { lock (processLock) { pr.Children.Add(p); } });
                        }

                        // Если список пополнен ПК.
                        if (strList.Count > 0)
                        {
                            // Если требуется И и процедура выполнела условия
                            // или же ИЛИ и процедура выполнела условия.
                            if (!andMode || (andMode && strList.Count >= diagnosticsCombination.ResolverList.Count))
                            {
                                // Поиск записи в ФЛК по ключу.
                                ExpertiseItem item;
                                lock (storeLock)
                                if (!miS.TryGetValue((Guid)row[G.Псевдоним.ИДЗП], out item))
                                {
                                    // The item's case comes from meS by the record key. A missing
                                    // key throws KeyNotFoundException and ends the slice.
                                    lock (storeLock)
                                    {
                                        // Создание случая для экспертизы.
                                        item = (ExpertiseItem)apartment.NewEntity("IDES.MEDICAL_EXPERTISE_ITEM", true);
                                        // Добавление в ФЛК.
                                        item.SCHET = meS[(Guid)row[G.Псевдоним.ИДЗП]];
                                        // Keeps the record key on the item, so error lookups below
                                        // can build "key;code".
                                        item.GUID_ZAP = row[G.Псевдоним.ИДЗП];
                                        miS[(Guid)row[G.Псевдоним.ИДЗП]] = item;
                                    }
                                    // The count is added only when a new item is created, not when
                                    // an existing item from miS is reused.
                                    lock (processLock)
                                    {
                                        // Добавление связанного объекта в процесс.
                                        pr.Children.Add(IDES.Server.Global.ObD(item));
                                        // Добавление в список (для трекинга) количество пройденных ПК.
                                        getList.Add(strList.Count);
                                    }
                                }

                                // Codes are looked up as "recordKey;code". Only codes with no
                                // existing error entry get a new entity.
                                foreach (var s in strList)
                                {
                                    // Поиск описателя ОО по ключу.
                                    ExpertiseErrorItem meError;
                                    lock (storeLock)
                                    if (!meeS.TryGetValue($"{O.ObD(item.GUID_ZAP)};{s}", out meError))
                                    {
                                        // The new error entity is created and added to the process
                                        // before its code is checked. An unknown code therefore
                                        // leaves an error without MEE attached, and then throws.
                                        lock (storeLock)
                                        {
                                            // Создание записи ошибки в экспертизе.
                                            meError = (ExpertiseErrorItem)apartment.NewEntity("IDES.MEDICAL_EXPERTISE_ERROR", true);
                                            // Сохранение записей в ФЛК.
                                            meError.ITEM = item;
                                            meeS[$"{O.ObD(item.GUID_ZAP)};{s}"] = meError;
                                        }
                                        // Пометка записи ошибки как загруженной.
                                        meError.State.IsLoaded = true;
                                        // Добавление связанного объекта в процесс.
                                        lock (processLock)
                                            pr.Children.Add(IDES.Server.Global.ObD(meError));

                                        // Проверка кода ошибки.
                                        if (!((RecordMap<String, ExpertiseError>)ExpertiseErrorPage.analyzeCollection).ContainsKey(s))
                                            throw new InvalidOperationException("Критерия вернула неизвестный код ошибки.");

                                        // Добавление сообщения к описателю.
                                        lock (storeLock)
                                            meError.MEE = ((RecordMap<String, ExpertiseError>)ExpertiseErrorPage.analyzeCollection)[s];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Only the message is kept. The stack trace and exception type are dropped.
                lock (processLock) exceptionlist.Add(x.Message);
            }
            finally
            {
                // Сигнал завершения.
                mre.Set();
            }
        }

        /// <summary>
        /// Resolves f against the folder of the executing assembly, not the current working
        /// directory. For example, "a.xml" with the assembly in C:\app\bin gives C:\app\bin\a.xml.
        /// </summary>
        private string ResolveFullPath(string f)
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), f);
        }
        #endregion
    }
}
