namespace Numbering {
    using System;
    using System.Collections;
    
    
    #region Работа с сущностью Счетчики Генератор Номеров (RENVIFEN.GEN_NUMBERS)
    /// <summary>
    /// Счетчик генератора номеров. Хранит значения, используемые для генерации последовательных номеров.
    /// </summary>
    [System.Serializable()]
    public class GenNumber : Persistence.PersistentObject {
        
        #region Колонки сущности
        public static readonly ColumnKey NumberIdColumn;
        
        public static readonly ColumnKey EntityIdColumn;
        
        public static readonly ColumnKey NumberNameColumn;
        
        public static readonly ColumnKey NextNumberColumn;
        
        /// <summary>
        /// "GenNumbersID" and "NextNumber" are the stored column names behind NumberId and
        /// NextValue.
        /// </summary>
        static GenNumber() {
            NumberIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("GenNumbersID");
            EntityIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("EntityID");
            NumberNameColumn = Core.Holders.ColumnKeyProvider.GetColumn("NumberName");
            NextNumberColumn = Core.Holders.ColumnKeyProvider.GetColumn("NextNumber");
        }
        #endregion
        
        #region Конструкторы генератора номеров
        /// <summary>
        /// Конструктор, создающий экземпляр сущности.
        /// </summary>
        public GenNumber() : 
                base("RENVIFEN.GEN_NUMBERS") {
        }
        
        /// <summary>
        /// Конструктор, создающий экземпляр сущности со значением первичного ключа.
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected GenNumber(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Конструктор, создающий сущность на основе выборки записи из БД.
        /// </summary>
        /// <param name="od">Источник сущности</param>
        /// <param name="apartment">Контекст хранения сущности</param>
        /// <param name="pkValue">Первичный ключ сущности</param>
        protected GenNumber(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Инициализация экземпляра сущности данными из потока.
        /// </summary>
        protected GenNumber(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        #endregion
        
        #region Переопределенные методы работы с сущностью
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object key) {
            return VCLib.Expressions.ColumnValue.FromObject(od, apartment, key);
        }
        
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            Collections2.QueryResult woc = VCLib.Expressions.Kern.Create(Core.Holders.Context.GetIdentity(this));
            return woc;
        }
        #endregion
        
        #region Доступ к виртуальному каталогу 
        /// <summary>
        /// Стандартный числовой ключ
        /// </summary>
        public Identifiers.IdValue NumberId {
            get {
                return (Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "GenNumbersID"));
            }
        }
        
        /// <summary>
        /// Идентификатор типа объекта
        /// </summary>
        public Identifiers2.IdValue EntityId {
            get {
                return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EntityID"));
            }
        }

        /// <summary>
        /// Имя счетчика
        /// </summary>
        public Quantities.TextValue NumberName {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NumberName"));
            }
        }

        /// <summary>
        /// Следующий свободный номер
        /// </summary>
        public Identifiers2.IdValue NextValue {
            get {
                return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NextNumber"));
            }
        }

        /// <summary>
        /// Резервирование очередного номера
        /// </summary>
        public static int ReserveNumber(int typeID, string numberName) {
            // Reserves the next value of the counter named numberName for the object type typeID
            // and returns it as an int.
            int woc = VCLib.Expressions.Expression.ReserveNumber(typeID, numberName);
            return woc;
        }

        /// <summary>
        /// Reserve counter value with code generation
        /// </summary>
        public static string FormatNumber(int typeID, string format, string codeFormat, params object[] args) {
            // Slot 0 is left free for the reserved number, and the caller's args are shifted to
            // index 1. In format, the args are therefore referenced as {1}, {2} and so on; {0} is
            // still unset at this point. Example: with args = {"A"}, the array becomes {null,
            // "A"}.
            object[] arrayaf = new object[(args.Length + 1)];
            args.CopyTo(arrayaf, 1);
            // The counter name is the result of format over the shifted args, so each distinct set
            // of arguments gets its own sequence.
            int foc = VCLib.Expressions.Expression.SerialNumber(typeID, string.Format(format, arrayaf));
            // The reserved number goes into slot 0, so codeFormat can place it with {0} next to
            // the args at {1} and after. Example: a reserved 7, codeFormat "{1}-{0:D4}" and args
            // {"A"} give "A-0007".
            arrayaf[0] = foc;
            return string.Format(codeFormat, arrayaf);
        }

        /// <summary>
        /// Разделить строку на подстроки
        /// </summary>
        /// <param name="str">string</param>
        /// <param name="splitter">char</param>
        /// <returns>ArrayList строк типа String</returns>
        public static ArrayList SplitToList(string str, char splitter) {
            ArrayList abc = new ArrayList();
            int eaba = 0;
            // The string is checked before the scan starts; str.IndexOf on a null str throws.
            StringService.EnsureStringLength(str);
            while (true) {
                // The search starts just past the previous splitter, so each piece excludes it.
                int faaa = str.IndexOf(splitter, eaba);
                if ((faaa == -1)) {
                    // The remainder after the last splitter is always added, even when it is
                    // empty. Example: "a,b," gives "a", "b", "". An input with no splitter gives a
                    // single element holding the whole string.
                    abc.Add(str.Substring(eaba));
                    break;
                }
                // Adjacent splitters add an empty string, so pieces keep their positions. Example:
                // "a,,b" gives "a", "", "b".
                abc.Add(str.Substring(eaba, (faaa - eaba)));
                eaba = faaa = (faaa + 1);
            }
            return abc;
        }
        #endregion
    }
    #endregion
}
