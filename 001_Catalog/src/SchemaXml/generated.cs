/*
 * Builds XML change documents that describe schema work for the entities of a model. Each public
 * Build method creates a fresh catalog with one database, records table, column, key and
 * constraint changes on it, and serializes the catalog. AddTableAttributes handles one entity and
 * AddAttributeChange handles one attribute; both look up table definitions inside the given
 * database and check for existing columns and keys before adding. SetPrimaryKey and
 * AddUniqueConstraint are reached through thin static forwarders in the Singletons namespace,
 * which wrap single property reads, comparisons and constructors. A separate helper fills a static
 * delegate field at run time with a method resolved from a metadata token.
 */
using System.Collections.Generic;
using System.Xml;
using Attributes;
using Catalog;
using ColumnModels;
using Constraints;
using DatabaseModel;
using DatabaseModel2;
using DBStructure;
using DbColumns;
using DbRefTables;
using Definitions;
using InverseReferences;
using References;
using ScalarAttributes;
using Singletons;
using Tables;

namespace SchemaXml {
    using Database = DatabaseModel.Database;
    
    
    /// <summary>
    /// Keeps no state between calls. Every change lives in the catalog, database and table
    /// definition objects that are passed along and filled in place.
    /// </summary>
    public static class StructureXmlBuilder {
        
        /// <summary>
        /// Builds the create-table document for the entity named entityName. The catalog gets one
        /// new database, TableAttributesAdder fills it from the entity found in the current model,
        /// and HolderSix turns the catalog into the returned XmlDocument. The database is appended
        /// to catalog.Databases before it is filled, and the same object is then filled, so the
        /// serialized catalog holds whatever the adder records.
        /// </summary>
        public static XmlDocument BuildCreateTableXml(string entityName) {
            DatabaseCatalog catalog = XmlDocBuilder.Create();
            Database database = HolderTwentyEight.Create();
            ChangeAppender.Add(catalog.Databases, database);
            TableAttributesAdder.Add(database, EntityFinder.Find(ModelAccessor.GetModel(), entityName));
            return HolderSix.ToXml(catalog);
        }
        
        /// <summary>
        /// Records the create-table changes for one entity into database, in three stages. First, a
        /// key column linked to the base table when the entity has a table of its own. Then a
        /// column change for each attribute the entity does not inherit. Last, a type_ column when
        /// other entities derive from this one. Nothing happens unless the entity is non-null and
        /// has a Table.
        /// </summary>
        public static void AddTableAttributes(Database database, EntityDefinition entity) {
            if (TableExistsChecker.Check(entity)) {
                // The first stage needs a base entity, table info on this entity, and a table Name
                // that differs from the base entity's table Name. An entity that shares its base
                // table gets no extra key column. string.Equals is ordinal, so names that differ
                // only in case count as different tables.
                if (BaseEntityGetter.Get(entity) != null
                    && !NullChecker.IsNull(TableInfoGetter.Get(EntityTypeGetter.Get(entity)))
                    && Singletons.StringComparer.NotEqual(
                        NameReader.GetId(TableInfoGetter.Get(EntityTypeGetter.Get(entity))),
                        NameReader.GetId(TableInfoGetter.Get(EntityTypeGetter.Get(BaseEntityGetter.Get(entity)))))) {
                    // The derived table takes its key column name and type from the entity's key
                    // attribute. The column is non-nullable and not an identity, and a foreign key
                    // below ties it to the base table.
                    ScalarAttribute keyAttribute = KeyAttributeGetter.Get(entity);
                    TableDefinition table = TableDefinitionFinder.GetOrAdd(database, TableInfoGetter.Get(EntityTypeGetter.Get(entity)));
                    // Skipped when the table already holds a column of that name. So the key
                    // column, its primary key and its foreign key are added at most once per table
                    // definition, even if the entity is processed twice in one build.
                    if (ElementFinder.FindColumn(table, ColumnNameGetter.Get(AttributeInfoGetter.Get(keyAttribute))) == null) {
                        ColumnDef keyColumn = ColumnFactory.Create(ColumnNameGetter.Get(AttributeInfoGetter.Get(keyAttribute)), ColumnTypeGetter.Get(keyAttribute), false, null, false);
                        ColumnSizeApplier.Apply(keyColumn, keyAttribute);
                        // SetPrimaryKey reads only column.Name, so calling it before the column is
                        // appended to Columns gives the same key.
                        ChangeListAdder.SetPrimaryKey(table, keyColumn);
                        ChangeAppender.Add(table.Columns, keyColumn);
                        // Foreign key from the derived table's key column to the same-named column
                        // of the base table, in the base table's schema. The name is built from
                        // the base table name, the derived table name and the column name, and
                        // isForDrop is false.
                        ChangeAppender.Add(table.ForeignKeys, ChangeFactory.Create(
                            RelationNamer.BuildName(
                                NameReader.GetName(TableInfoGetter.Get(EntityTypeGetter.Get(BaseEntityGetter.Get(entity)))),
                                NameReader.GetName(TableInfoGetter.Get(EntityTypeGetter.Get(entity))),
                                ColumnNameGetter.Get(AttributeInfoGetter.Get(keyAttribute))),
                            NameReader.GetName(TableInfoGetter.Get(EntityTypeGetter.Get(BaseEntityGetter.Get(entity)))),
                            NameReader.GetSchema(TableInfoGetter.Get(EntityTypeGetter.Get(BaseEntityGetter.Get(entity)))),
                            ColumnNameGetter.Get(AttributeInfoGetter.Get(keyAttribute)),
                            ColumnNameGetter.Get(AttributeInfoGetter.Get(keyAttribute)),
                            false));
                    }
                }
                // Passes on every attribute that is not inherited, with CreateTable. An attribute
                // counts as inherited when the base entity's attribute collection contains its
                // Name. For example, with base attributes Id and Name and derived attributes Id,
                // Name and Price, only Price is passed on. With no base entity, every attribute is
                // passed on.
                IEnumerator<AttributeDefinition> attributes = ((IEnumerable<AttributeDefinition>)AttributesGetter.Get(entity)).GetEnumerator();
                try {
                    while (EnumeratorAdvancer.MoveNext(attributes)) {
                        AttributeDefinition attribute = attributes.Current;
                        if (BaseEntityGetter.Get(entity) == null || !ValueComparer.Contains(AttributesGetter.Get(BaseEntityGetter.Get(entity)), ColumnRefReader.Get(attribute))) {
                            AttributeChangeAdder.Add(database, attribute, AttributeUpdType.CreateTable);
                        }
                    }
                } finally {
                    // Runs even if recording an attribute throws, so the enumerator is always
                    // disposed.
                    if (attributes != null) {
                        EnumeratorDisposer.Dispose(attributes);
                    }
                }
                // This stage needs at least one entity in the model's entity set derived from this
                // one. The key attribute's table Name must also equal this entity's table Name,
                // meaning the key is stored in this entity's own table. The names go through
                // object.Equals, so two nulls would also count as equal.
                if (CommentReader.Count(DerivedEntityFinder.Find(EntitySetGetter.Get(ModelAccessor.GetModel()), entity)) > 0
                    && Singletons.StringComparer.AreEqual(
                        NameReader.GetId(AttributeTableGetter.GetTable(AttributeInfoGetter.Get(KeyAttributeGetter.Get(entity)))),
                        NameReader.GetId(TableInfoGetter.Get(EntityTypeGetter.Get(entity))))) {
                    TableDefinition typedTable = TableDefinitionFinder.GetOrAdd(database, TableInfoGetter.Get(EntityTypeGetter.Get(entity)));
                    // type_ is a non-nullable int column with a foreign key to the EntityID column
                    // of T_ENTITIES in schema VCLib. It is added only once per table definition,
                    // checked by column name.
                    if (ElementFinder.FindColumn(typedTable, "type_") == null) {
                        ColumnDef typeColumn = ColumnFactory.Create("type_", "int", false, null, false);
                        ChangeAppender.Add(typedTable.Columns, typeColumn);
                        ChangeAppender.Add(typedTable.ForeignKeys, ChangeFactory.Create(
                            RelationNamer.BuildName("T_ENTITIES", NameReader.GetName(TableInfoGetter.Get(EntityTypeGetter.Get(entity))), "type_"),
                            "T_ENTITIES", "VCLib", "EntityID", "type_", false));
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the document for a single attribute change. The catalog gets one new database
        /// created with an empty string. The named attribute is looked up on the named entity in
        /// the current model, and updateType is passed through unchanged.
        /// </summary>
        public static XmlDocument BuildAttributeXml(string entityName, string attributeName, AttributeUpdType updateType) {
            DatabaseCatalog catalog = XmlDocBuilder.Create();
            Database database = HolderTwentyNine.Create(string.Empty);
            ChangeAppender.Add(catalog.Databases, database);
            AttributeChangeAdder.Add(database, AttributeFinder.Find(AttributesGetter.Get(EntityFinder.Find(ModelAccessor.GetModel(), entityName)), attributeName), updateType);
            return HolderSix.ToXml(catalog);
        }
        
        /// <summary>
        /// Works like BuildAttributeXml for several names at once. All changes go into one shared
        /// database, so they appear in one document. An empty sequence still yields a catalog
        /// holding the database, with no attribute changes. The entity is looked up again for every
        /// name.
        /// </summary>
        public static XmlDocument BuildAttributesXml(string entityName, IEnumerable<string> attributeNames, AttributeUpdType updateType) {
            DatabaseCatalog catalog = XmlDocBuilder.Create();
            Database database = HolderTwentyNine.Create(string.Empty);
            ChangeAppender.Add(catalog.Databases, database);
            IEnumerator<string> names = attributeNames.GetEnumerator();
            try {
                while (EnumeratorAdvancer.MoveNext(names)) {
                    string attributeName = names.Current;
                    AttributeChangeAdder.Add(database, AttributeFinder.Find(AttributesGetter.Get(EntityFinder.Find(ModelAccessor.GetModel(), entityName)), attributeName), updateType);
                }
            } finally {
                // The finally block disposes the name enumerator even when an attribute change
                // throws part way through.
                if (names != null) {
                    EnumeratorDisposer.Dispose(names);
                }
            }
            return HolderSix.ToXml(catalog);
        }
        
        /// <summary>
        /// Records one attribute as column, key and constraint changes on its table, according to
        /// updateType. A null attribute adds nothing. The column path is taken when the attribute
        /// has a column, is not calculated, virtual or computed, and has table info. Otherwise only
        /// an inverse reference under AddAttribute records anything.
        /// </summary>
        public static void AddAttributeChange(Database database, AttributeDefinition attribute, AttributeUpdType updateType) {
            if (AttributeKindChecker.ShouldSkip(attribute)) {
                return;
            }
            // HasColumn is false for a null or empty ColumnName, so such an attribute skips this
            // block and is checked against the inverse-reference branch at the end.
            if (AttributeKindChecker.HasColumn(attribute)
                && !AttributeKindChecker.IsCalculated(attribute)
                && !AttributeKindChecker.IsVirtual(attribute)
                && !ComputedChecker.Check(AttributeInfoGetter.Get(attribute))
                && !NullChecker.IsNull(AttributeTableGetter.GetTable(AttributeInfoGetter.Get(attribute)))) {
                TableDefinition table = TableDefinitionFinder.GetOrAdd(database, AttributeTableGetter.GetTable(AttributeInfoGetter.Get(attribute)));
                // columnExists checks the table definition held in this database, so it reflects
                // columns recorded earlier in the same build.
                bool columnExists = ElementFinder.FindColumn(table, ColumnNameGetter.Get(AttributeInfoGetter.Get(attribute))) != null;
                // A scalar is handled here only while its column is not yet recorded. A scalar
                // whose column already exists falls through to the else-if checks that follow.
                if (AttributeKindChecker.IsScalar(attribute) && !columnExists) {
                    ScalarAttribute scalar = (ScalarAttribute)attribute;
                    // A scalar with a lookup table is stored as an int reference into that lookup
                    // table, not as its own value. This path runs only for CreateTable,
                    // AddAttribute and ConvertToRefTable, so AlterAttribute and DropAttribute
                    // record nothing for such a scalar.
                    if (AttributeTableGetter.GetLookupTable(AttributeInfoGetter.Get(attribute)) != null) {
                        if (updateType == AttributeUpdType.CreateTable || updateType == AttributeUpdType.AddAttribute || updateType == AttributeUpdType.ConvertToRefTable) {
                            // The Value column carries the scalar's own type and size. It is built
                            // before the lookup table is checked, but only a newly created lookup
                            // table receives it.
                            TableDefinition lookupTable = TableDefinitionFinder.Find(database, AttributeTableGetter.GetLookupTable(AttributeInfoGetter.Get(attribute)));
                            ColumnDef valueColumn = ColumnFactory.Create("Value", ColumnTypeGetter.Get(scalar), false, null, false);
                            ColumnSizeApplier.Apply(valueColumn, scalar);
                            // A lookup table not yet recorded in this database is created with an
                            // identity Id int column as primary key, followed by the Value column.
                            // An existing lookup table is left as it is.
                            if (lookupTable == null) {
                                lookupTable = TableDefinitionFinder.GetOrAdd(database, AttributeTableGetter.GetLookupTable(AttributeInfoGetter.Get(attribute)));
                                ColumnDef idColumn = ColumnFactory.Create("Id", "int", false, null, true);
                                ChangeAppender.Add(lookupTable.Columns, idColumn);
                                ChangeAppender.Add(lookupTable.Columns, valueColumn);
                                ChangeListAdder.SetPrimaryKey(lookupTable, idColumn);
                            }
                            // The referencing column is int to match the lookup table's Id. It is
                            // nullable exactly when the attribute is not required.
                            ColumnDef referenceColumn = ColumnFactory.Create(ColumnNameGetter.Get(AttributeInfoGetter.Get(attribute)), "int", !ReadOnlyChecker.IsRequired(attribute), null, false);
                            // CreateTable puts the column into the table's column list and
                            // AddAttribute into its list of columns to add. ConvertToRefTable
                            // instead wraps it in a conversion entry carrying the lookup table's
                            // name.
                            if (updateType == AttributeUpdType.CreateTable) {
                                ChangeAppender.Add(table.Columns, referenceColumn);
                            } else if (updateType == AttributeUpdType.AddAttribute) {
                                ChangeAppender.Add(table.AddColumns, referenceColumn);
                            } else if (updateType == AttributeUpdType.ConvertToRefTable) {
                                ConvertToRefTableDef conversion = ReferenceFactory.Create();
                                conversion.Name = ReferenceResolver.GetName(lookupTable);
                                conversion.Column = referenceColumn;
                                ChangeAppender.Add(table.ConvertsToRefTable, conversion);
                            }
                            // All three update types also get a foreign key from the referencing
                            // column to the lookup table's Id column. It is named from the lookup
                            // table name, this table's name and the column name.
                            ChangeAppender.Add(table.ForeignKeys, ChangeFactory.Create(
                                RelationNamer.BuildName(ReferenceResolver.GetName(lookupTable), ReferenceResolver.GetName(table), referenceColumn.Name),
                                ReferenceResolver.GetName(lookupTable),
                                ReferenceResolver.GetSchema(lookupTable),
                                "Id",
                                referenceColumn.Name,
                                false));
                        }
                    } else {
                        // A plain scalar column takes the attribute's type and carries updateType.
                        // It is nullable when the attribute is not required, and is an identity
                        // when the scalar's IsIdentity is set.
                        ColumnDef column = AttributeFactory.Create(ColumnNameGetter.Get(AttributeInfoGetter.Get(attribute)), ColumnTypeGetter.Get(scalar), !ReadOnlyChecker.IsRequired(attribute), null, updateType, DefaultResolver.IsIdentity(scalar));
                        ColumnSizeApplier.Apply(column, scalar);
                        // A key attribute is forced non-nullable even when not marked required,
                        // and becomes the table's single-column primary key.
                        if (AttributeKindChecker.IsKeyAttribute(attribute)) {
                            FlagReader.SetNullable(column, false);
                            ChangeListAdder.SetPrimaryKey(table, column);
                        }
                        // A default constraint is added only for a non-null DefaultValue. The
                        // value becomes text with the invariant culture, so a decimal 2.5 is
                        // written as 2.5 with a dot under any current culture. The constraint name
                        // comes from the table and column names.
                        if (DefaultValueChecker.GetDefaultValue(scalar) != null) {
                            column.DefaultConstraint = ValueFormatter.Create(
                                ReferenceNamer.BuildDefaultName(ReferenceResolver.GetName(table), column.Name),
                                XmlNodeConverter.ToText(DefaultValueChecker.GetDefaultValue(scalar)));
                        }
                        // Each update type selects one list of the table. Under ConvertToRefTable
                        // none of these lists receives the column, although a key attribute has
                        // already been made the table's primary key above.
                        if (updateType == AttributeUpdType.CreateTable) {
                            ChangeAppender.Add(table.Columns, column);
                        } else if (updateType == AttributeUpdType.AddAttribute) {
                            ChangeAppender.Add(table.AddColumns, column);
                        } else if (updateType == AttributeUpdType.AlterAttribute) {
                            ChangeAppender.Add(table.AlterColumns, column);
                        } else if (updateType == AttributeUpdType.DropAttribute) {
                            ChangeAppender.Add(table.DropColumns, column);
                        }
                    }
                } else if (AttributeKindChecker.IsEntityReference(attribute)) {
                    // References are handled for CreateTable, AddAttribute, ConvertToRefTable and
                    // DropAttribute. AlterAttribute records nothing for them.
                    if (updateType == AttributeUpdType.CreateTable || updateType == AttributeUpdType.AddAttribute || updateType == AttributeUpdType.ConvertToRefTable || updateType == AttributeUpdType.DropAttribute) {
                        ReferenceAttribute reference = (ReferenceAttribute)attribute;
                        // The referencing column copies its data type from the target entity's key
                        // attribute, and ColumnSizeApplier is given that key attribute rather than
                        // the reference. The target's table info is read once here and reused by
                        // both foreign key branches.
                        ScalarAttribute targetKey = KeyAttributeGetter.Get(ReferenceTargetGetter.Get(reference));
                        TableInfo targetTable = TableInfoGetter.Get(EntityTypeGetter.Get(ReferenceTargetGetter.Get(reference)));
                        // The column is recorded only if missing, but the foreign key steps below
                        // run either way. Under ConvertToRefTable the new column goes into no
                        // list.
                        if (!columnExists) {
                            ColumnDef column = AttributeFactory.Create(ColumnNameGetter.Get(AttributeInfoGetter.Get(attribute)), ColumnTypeGetter.Get(targetKey), !ReadOnlyChecker.IsRequired(attribute), null, updateType, false);
                            ColumnSizeApplier.Apply(column, targetKey);
                            if (updateType == AttributeUpdType.CreateTable) {
                                ChangeAppender.Add(table.Columns, column);
                            } else if (updateType == AttributeUpdType.AddAttribute) {
                                ChangeAppender.Add(table.AddColumns, column);
                            } else if (updateType == AttributeUpdType.DropAttribute) {
                                ChangeAppender.Add(table.DropColumns, column);
                            }
                        }
                        // DropAttribute records a foreign key marked for dropping instead of a
                        // normal one. It is skipped when the target table info is null, or when a
                        // drop entry already exists for the same target table, target key column
                        // and referencing column.
                        if (updateType == AttributeUpdType.DropAttribute) {
                            if (!NullChecker.IsNull(targetTable)
                                && AttributeMatcher.FindDropForeignKey(table, NameReader.GetName(targetTable), ColumnNameGetter.Get(AttributeInfoGetter.Get(targetKey)), ColumnNameGetter.Get(AttributeInfoGetter.Get(reference))) == null) {
                                ChangeAppender.Add(table.DropForeignKeys, ChangeFactory.Create(
                                    RelationNamer.BuildName(NameReader.GetName(targetTable), NameReader.GetName(AttributeTableGetter.GetTable(AttributeInfoGetter.Get(reference))), ColumnNameGetter.Get(AttributeInfoGetter.Get(reference))),
                                    NameReader.GetName(targetTable),
                                    NameReader.GetSchema(targetTable),
                                    ColumnNameGetter.Get(AttributeInfoGetter.Get(targetKey)),
                                    ColumnNameGetter.Get(AttributeInfoGetter.Get(reference)),
                                    true));
                            }
                        } else if (!NullChecker.IsNull(targetTable)
                            && AttributeMatcher.FindForeignKey(table, NameReader.GetName(targetTable), ColumnNameGetter.Get(AttributeInfoGetter.Get(targetKey)), ColumnNameGetter.Get(AttributeInfoGetter.Get(reference))) == null) {
                            ChangeAppender.Add(table.ForeignKeys, ChangeFactory.Create(
                                RelationNamer.BuildName(NameReader.GetName(targetTable), NameReader.GetName(AttributeTableGetter.GetTable(AttributeInfoGetter.Get(reference))), ColumnNameGetter.Get(AttributeInfoGetter.Get(reference))),
                                NameReader.GetName(targetTable),
                                NameReader.GetSchema(targetTable),
                                ColumnNameGetter.Get(AttributeInfoGetter.Get(targetKey)),
                                ColumnNameGetter.Get(AttributeInfoGetter.Get(reference)),
                                false));
                        }
                        // Only under CreateTable, the target entity's attributes are searched for
                        // an inverse reference that mirrors this reference. Its back reference
                        // must have the same Name, and its target must have the same Id as this
                        // reference's referenced entity. Ids are compared as boxed ints through
                        // object.Equals, so 7 and 7 match by value.
                        if (updateType == AttributeUpdType.CreateTable) {
                            IEnumerator<AttributeDefinition> targetAttributes = AttributeFilter.Select(AttributesGetter.Get(ReferenceTargetGetter.Get(reference))).GetEnumerator();
                            try {
                                while (EnumeratorAdvancer.MoveNext(targetAttributes)) {
                                    AttributeDefinition targetAttribute = targetAttributes.Current;
                                    if (AttributeKindChecker.IsInverseReference(targetAttribute)
                                        && Singletons.StringComparer.AreEqual(ColumnRefReader.Get(BackReferenceGetter.Get((InverseReferenceAttribute)targetAttribute)), ColumnRefReader.Get(reference))
                                        && Singletons.StringComparer.AreEqual(TableRefReader.GetId(ReferenceTargetGetter.Get((InverseReferenceAttribute)targetAttribute)), TableRefReader.GetId(ReferencedEntityGetter.Get(reference)))) {
                                        // On a match, the reference column gets a unique
                                        // constraint. The referenced entity's key column is
                                        // recorded with it, and the constraint is nullable when
                                        // the reference is not required.
                                        ValueSetter.AddUnique(
                                            table,
                                            ColumnNameGetter.Get(AttributeInfoGetter.Get(reference)),
                                            ColumnNameGetter.Get(AttributeInfoGetter.Get(KeyAttributeGetter.Get(ReferencedEntityGetter.Get(reference)))),
                                            !ReadOnlyChecker.IsRequired(attribute));
                                        // Returns from the whole method at the first match, after
                                        // the finally block disposes the enumerator. Nothing
                                        // follows the loop, so this only ends the search, and at
                                        // most one unique constraint is added per call.
                                        return;
                                    }
                                }
                            } finally {
                                if (targetAttributes != null) {
                                    EnumeratorDisposer.Dispose(targetAttributes);
                                }
                            }
                        }
                    }
                } else if (AttributeKindChecker.IsEnumValue(attribute) && !columnExists) {
                    // Enum attributes become an int column with no size, nullable when not
                    // required. AlterAttribute and ConvertToRefTable put it in no list.
                    ColumnDef column = AttributeFactory.Create(ColumnNameGetter.Get(AttributeInfoGetter.Get(attribute)), "int", !ReadOnlyChecker.IsRequired(attribute), null, updateType, false);
                    if (updateType == AttributeUpdType.CreateTable) {
                        ChangeAppender.Add(table.Columns, column);
                    } else if (updateType == AttributeUpdType.AddAttribute) {
                        ChangeAppender.Add(table.AddColumns, column);
                    } else if (updateType == AttributeUpdType.DropAttribute) {
                        ChangeAppender.Add(table.DropColumns, column);
                    }
                }
            } else if (AttributeKindChecker.IsInverseReference(attribute) && updateType == AttributeUpdType.AddAttribute) {
                InverseReferenceAttribute inverse = attribute as InverseReferenceAttribute;
                if (inverse != null) {
                    // The nullability flag comes from the back reference's IsRequired, not the
                    // inverse attribute's. The key column is that of the entity the back reference
                    // points to.
                    ValueSetter.AddUnique(
                        TableDefinitionFinder.GetOrAdd(database, AttributeTableGetter.GetTable(AttributeInfoGetter.Get(BackReferenceGetter.Get(inverse)))),
                        ColumnNameGetter.Get(AttributeInfoGetter.Get(BackReferenceGetter.Get(inverse))),
                        ColumnNameGetter.Get(AttributeInfoGetter.Get(KeyAttributeGetter.Get(ReferencedEntityGetter.Get(BackReferenceGetter.Get(inverse))))),
                        !ReadOnlyChecker.IsRequired(BackReferenceGetter.Get(inverse)));
                }
            }
        }
        
        /// <summary>
        /// Sets size facets by data type. Type names are compared exactly, so only lower-case
        /// varchar, string, char, decimal and float match. Any other type gets no facets, and a
        /// facet value of -1 is replaced by a default.
        /// </summary>
        internal static void ApplySize(ColumnDef column, ScalarAttribute attribute) {
            if (Singletons.StringComparer.AreEqual(ColumnTypeGetter.Get(attribute), "varchar")
                || Singletons.StringComparer.AreEqual(ColumnTypeGetter.Get(attribute), "string")
                || Singletons.StringComparer.AreEqual(ColumnTypeGetter.Get(attribute), "char")) {
                // Length 50 gives "50", and length -1 gives "255". The method returns at once
                // because no other branch can apply to a text type.
                TextFacetWriter.SetLength(column, SizeFacetReader.GetLength(attribute) == -1 ? "255" : SizeFacetReader.GetLength(attribute).ToString());
                return;
            }
            if (Singletons.StringComparer.AreEqual(ColumnTypeGetter.Get(attribute), "decimal")
                || Singletons.StringComparer.AreEqual(ColumnTypeGetter.Get(attribute), "float")) {
                // Precision and scale default independently. Precision -1 with scale 2 gives "31"
                // and "2"; precision 18 with scale -1 gives "18" and "10".
                TextFacetWriter.SetPrecision(column, SizeFacetReader.GetPrecision(attribute) == -1 ? "31" : SizeFacetReader.GetPrecision(attribute).ToString());
                TextFacetWriter.SetScale(column, SizeFacetReader.GetScale(attribute) == -1 ? "10" : SizeFacetReader.GetScale(attribute).ToString());
            }
        }
        
        /// <summary>
        /// Keeps a table's primary key as exactly one column. It is made clustered only when the key
        /// is first created.
        /// </summary>
        internal static void SetPrimaryKey(TableDefinition table, ColumnDef column) {
            // IsClustered is set only here, when the key definition is created. Replacing the key
            // column later keeps whatever value the definition already has.
            if (table.PrimaryKeyDef == null) {
                table.PrimaryKeyDef = SequenceFactory.Create();
                table.PrimaryKeyDef.IsClustered = 1;
            }
            // The key is rebuilt unless it already has exactly one column with the same name. The
            // count is tested first, so GetAt(0) is never reached on an empty list. For example, a
            // key on Id called again with Id stays as it is, while a call with Code makes it a key
            // on Code alone.
            if (IdentityChecker.Count(table.PrimaryKeyDef.Columns) != 1
                || Singletons.StringComparer.NotEqual(((IndexColumn)StringBoxer.GetAt(table.PrimaryKeyDef.Columns, 0)).Name, column.Name)) {
                // The key name is derived from the table name through NameTrimmer. The old column
                // list is replaced by a new empty list with capacity 1 before the single column is
                // added.
                table.PrimaryKeyDef.Name = NameTrimmer.Trim(ReferenceResolver.GetName(table));
                table.PrimaryKeyDef.Columns = IntegerBoxer.Create(1);
                IndexColumn keyColumn = HolderTwentyFour.Create();
                keyColumn.Name = column.Name;
                ChangeAppender.Add(table.PrimaryKeyDef.Columns, keyColumn);
            }
        }
        
        /// <summary>
        /// Builds a unique constraint over the single column columnName, named from the table and
        /// column names, and records keyColumn and the nullability flag with it. It is appended
        /// only when HolderThirtyNine.FindExisting returns null for it in this table.
        /// </summary>
        internal static void AddUniqueConstraint(TableDefinition table, string columnName, string keyColumn, bool isColumnNullable) {
            UniqueConstraint constraint = HolderForty.Create();
            IndexColumn column = HolderTwentyFour.Create();
            column.Name = columnName;
            ChangeAppender.Add(constraint.Columns, column);
            constraint.Name = ReferenceNamer.BuildUniqueName(ReferenceResolver.GetName(table), columnName);
            constraint.KeyColumn = keyColumn;
            constraint.IsColumnNullable = isColumnNullable;
            if (HolderThirtyNine.FindExisting(table, constraint) == null) {
                ChangeAppender.Add(table.UniqueConstraints, constraint);
            }
        }
    }
}
namespace Protect_System {
    
    
    /// <summary>
    /// Fills static delegate fields at run time, reading the target method's token from each
    /// field's own metadata signature.
    /// </summary>
    internal static class DelegateFieldBinder
    {
        
        /// <summary>
        /// Resolves the method a static delegate field should call and stores a delegate in that
        /// field. A static method is bound directly. An instance method or a constructor gets a
        /// dynamic method whose body loads every argument, then calls the method or constructs the
        /// object, and the delegate wraps that body.
        /// </summary>
        internal static void BindFieldDelegate(
                    global::System.RuntimeFieldHandle f)
        {
            global::System.Reflection.FieldInfo field = global::System.Reflection.FieldInfo.GetFieldFromHandle(f);
            global::System.Reflection.Emit.DynamicILInfo custom;
            global::System.Reflection.ParameterInfo[] methodParams;
            global::System.Reflection.Emit.DynamicMethod dynam;
            int modifier;
            byte[] extra;
            // The token is packed into bytes at fixed offsets from the end of the signature blob.
            // The bytes at Length-6 and Length-5 form the low 16 bits, and Length-3 and Length-2
            // the two upper bytes. That value is XORed with a fixed constant, and the byte at
            // Length-7 is then ORed into the top byte.
            byte[] serializedSignature = field.Module.ResolveSignature(field.MetadataToken);
            int tkMethodCalled = ((int)((uint)(serializedSignature[serializedSignature.Length - 6]
                                               | (serializedSignature[serializedSignature.Length - 5] << 8))
                                        | (uint)(serializedSignature[serializedSignature.Length - 3] << 16)
                                        | ((uint)serializedSignature[serializedSignature.Length - 2] << 24))
                                  ^ 119216863)
                | (serializedSignature[serializedSignature.Length - 7] << 24);
            global::System.Reflection.MethodBase methodCalled = field.
                        Module.ResolveMethod(tkMethodCalled);
            // For a static MethodInfo, CreateDelegate binds it straight to the field's delegate
            // type and no IL is built. SetValue with a null target needs the field to be static.
            if (methodCalled is global::System.Reflection.MethodInfo
                && ((global::System.Reflection.MethodInfo)methodCalled).IsStatic)
            {
                field.SetValue(null, global::System.Delegate.CreateDelegate(field.FieldType,
                                                           (global::System.Reflection.MethodInfo)methodCalled));
                return;
            }
            methodParams = methodCalled.GetParameters();
            global::System.Type[] parameters;
            global::System.Type returnType = null;
            modifier = 0;
            // A constructor gives a dynamic method that returns its declaring type and takes the
            // same parameters. An instance method gets an extra leading parameter for the
            // instance, so modifier shifts its own parameters up by one slot.
            if (methodCalled is global::System.Reflection.ConstructorInfo)
            {
                modifier = 0;
                returnType = methodCalled.DeclaringType;
            }
            else
            {
                modifier = 1;
                returnType = ((global::System.Reflection.MethodInfo)methodCalled).ReturnType;
            }
            parameters = new global::System.Type[methodParams.Length + modifier];
            int i;
            for (i = 0; i < methodParams.Length; i++)
                parameters[i + modifier] = methodParams[i].ParameterType;
            // The buffer size counts every emitted byte. An instance call needs two bytes per
            // argument load, five for the cast with its token, five for the call with its token
            // and one for ret, giving 2n+11. A constructor needs two per argument, five for its
            // opcode and token and one for ret, giving 2n+6. Two parameters give n = 3 and 17
            // bytes.
            if (modifier > 0)
            {
                // The instance travels as object, so the body must cast it before calling.
                parameters[0] = typeof(object);
                extra = new byte[2 * parameters.Length + 11];
            }
            else
                extra = new byte[2 * parameters.Length + 6];
            dynam = null;
            // DynamicMethod cannot take an interface or array type as its owner, so those targets
            // use the field's declaring type instead. The final true skips visibility checks, so
            // non-public targets can be reached.
            if (methodCalled.DeclaringType.IsInterface ||
                methodCalled.DeclaringType.IsArray)
            {
                dynam = new global::System.Reflection.Emit.
                    DynamicMethod(string.Empty, returnType, parameters,
                                field.DeclaringType, true);
            }
            else
            {
                dynam = new global::System.Reflection.Emit.
                    DynamicMethod(string.Empty, returnType, parameters,
                                  methodCalled.DeclaringType, true);
            }
            custom = dynam.GetDynamicILInfo();
            custom.SetLocalSignature(new byte[] { 0x07, 0x00 });
            if (methodCalled is global::System.Reflection.ConstructorInfo)
            {
                // Loads the arguments in order. With two parameters the opcode lands at index 4,
                // the constructor token at 5 to 8, and ret at 9, the last byte of the 10-byte
                // buffer.
                for (i = 0; i < parameters.Length; i++)
                {
                    extra[i * 2] = 0x0e;
                    extra[i * 2 + 1] = ((byte)i);
                }
                extra[parameters.Length * 2] = 0x73;
                global::System.Buffer.BlockCopy(global::System.BitConverter.GetBytes(custom.GetTokenFor(methodCalled.MethodHandle)),
                               0, extra, parameters.Length * 2 + 1, 4);
                extra[extra.Length - 1] = 0x2a; // ret
            }
            else
            {
                int index;
                index = 0;
                // index tracks the write position, because argument 0 takes seven bytes (load plus
                // cast with token) while each later argument takes two.
                for (i = 0; i < parameters.Length; i++)
                {
                    extra[index++] = 0x0e; // ldarg
                    extra[index++] = ((byte)i);
                    if (i == 0) // Loading the instance
                    {
                        // The cast target is the method's declaring type, so the object argument
                        // matches the type the call expects.
                        extra[index++] = 0x74; // castclass
                        global::System.Buffer.BlockCopy(global::System.BitConverter.GetBytes(custom.GetTokenFor(
                                            methodCalled.DeclaringType.TypeHandle)), 0, extra,
                                       index, 4);
                        index += 4;
                    }
                }
                // The first character of the field's name, compared with code 12, selects which of
                // the two call opcodes is written here.
                extra[index++] = (byte)(field.Name[0] == 12 ? 0x6f : 0x28); // call
                global::System.Buffer.BlockCopy(global::System.BitConverter.GetBytes(custom.
                                          GetTokenFor(methodCalled.MethodHandle)),
                               0, extra, index, 4);
                // For n = 3, index is now 6 + 5 + 5 = 16, the last slot of the 17-byte buffer,
                // where ret goes.
                index += 4;
                extra[index] = 0x2a; // ret
            }
            // The maximum stack depth is the argument count plus one, which covers all arguments
            // loaded at once.
            custom.SetCode(extra, parameters.Length + 1);
            // CreateDelegate completes the dynamic method. The resulting delegate is stored in the
            // static field, so calls through the field run the emitted body.
            field.SetValue(null, dynam.CreateDelegate(field.FieldType));
        }
    }
}
namespace Singletons {
    using System.Xml;
    using Definitions;
    using ScalarAttributes;
    using References;
    using InverseReferences;
    
    
    /// <summary>
    /// Static fields named Instance, Primary and similar are of the class's own type. The static
    /// helpers in this namespace do not read them.
    /// </summary>
    internal sealed class ViewCache {
        
        internal static ViewCache Instance;
        
        /// <summary>
        /// Forwards the lookup by name over a plain collection to SerializableObject.FindByName.
        /// </summary>
        internal static Persistence.SerializableObject FindByName(System.Collections.ICollection items, string name) { return Persistence.SerializableObject.FindByName(items, name); }
    }
    
    internal sealed class ProcCache {
        
        internal static ProcCache Instance;
    }
    
    internal sealed class XmlDocBuilder {
        
        internal static XmlDocBuilder Instance;
        
        /// <summary>
        /// Each call returns a new, empty DatabaseCatalog, so every Build method starts from a
        /// separate catalog.
        /// </summary>
        internal static Catalog.DatabaseCatalog Create() { return new Catalog.DatabaseCatalog(); }
    }
    
    internal sealed class ConnectionPool {
        
        internal static ConnectionPool Instance;
    }
    
    internal sealed class ColumnMapper {
        
        internal static ColumnMapper Instance;
    }
    
    internal sealed class TableReader {
        
        internal static TableReader Instance;
    }
    
    internal sealed class IndexMapper {
        
        internal static IndexMapper Instance;
    }
    
    internal sealed class ValueFormatter {
        
        internal static ValueFormatter Instance;
        
        /// <summary>
        /// The name comes first and the text value second. AddAttributeChange passes a name from
        /// ReferenceNamer and a value from XmlNodeConverter.
        /// </summary>
        internal static DefaultConstraints.DefaultConstraint Create(string name, string value) { return new DefaultConstraints.DefaultConstraint(name, value); }
    }
    
    internal sealed class KeyResolver {
        
        internal static KeyResolver Instance;
    }
    
    internal sealed class RelationReader {
        
        internal static RelationReader Instance;
        
        /// <summary>
        /// Returns a new, empty view definition on every call.
        /// </summary>
        internal static Views.ViewDefinition Create() { return new Views.ViewDefinition(); }
    }
    
    internal sealed class SchemaLoader {
        
        internal static SchemaLoader Instance;
    }
    
    internal sealed class TypeMapper {
        
        internal static TypeMapper Instance;
    }
    
    internal sealed class NameResolver {
        
        internal static NameResolver Instance;
        
        /// <summary>
        /// Reads a foreign key back from an XML node through ForeignKey.FromXml.
        /// </summary>
        internal static ForeignKeys.ForeignKey ReadForeignKey(XmlNode node) { return ForeignKeys.ForeignKey.FromXml(node); }
    }
    
    internal sealed class AttributeMatcher {
        
        internal static AttributeMatcher Primary;
        
        internal static AttributeMatcher Secondary;
        
        /// <summary>
        /// Both lookups forward to the table definition and match on principal table, principal
        /// column and foreign key column. AddAttributeChange uses FindForeignKey for creating and
        /// adding and FindDropForeignKey for dropping, so the two kinds of entries are checked
        /// separately.
        /// </summary>
        internal static ForeignKeys.ForeignKey FindForeignKey(DatabaseModel2.TableDefinition table, string principalTable, string principalColumn, string foreignKeyColumn) { return table.FindForeignKey(principalTable, principalColumn, foreignKeyColumn); }
        
        internal static ForeignKeys.ForeignKey FindDropForeignKey(DatabaseModel2.TableDefinition table, string principalTable, string principalColumn, string foreignKeyColumn) { return table.FindDropForeignKey(principalTable, principalColumn, foreignKeyColumn); }
    }
    
    internal sealed class ConstraintBuilder {
        
        internal static ConstraintBuilder Instance;
    }
    
    internal sealed class ChangeFactory {
        
        internal static ChangeFactory Instance;
        
        /// <summary>
        /// The arguments are, in order: name, principal table, its schema, principal column,
        /// referencing column and drop flag. Every builder call above passes its values in this
        /// order.
        /// </summary>
        internal static ForeignKeys.ForeignKey Create(string name, string table, string tableSchema, string tableColumn, string column, bool isForDrop) { return new ForeignKeys.ForeignKey(name, table, tableSchema, tableColumn, column, isForDrop); }
    }
    
    internal sealed class DefaultValueReader {
        
        internal static DefaultValueReader Instance;
        
        /// <summary>
        /// Rebuilds a column definition from an XML node through ColumnDef.FromXml.
        /// </summary>
        internal static DbColumns.ColumnDef ReadColumn(XmlNode node) { return DbColumns.ColumnDef.FromXml(node); }
    }
    
    internal sealed class ElementFinder {
        
        internal static ElementFinder Instance;
        
        /// <summary>
        /// Matches by column name only, which the builder relies on to avoid adding a column twice.
        /// </summary>
        internal static DbColumns.ColumnDef FindColumn(DatabaseModel2.TableDefinition table, string columnName) { return table.FindColumn(columnName); }
    }
    
    internal sealed class SqlNameBuilder {
        
        internal static SqlNameBuilder Instance;
    }
    
    internal sealed class AttributeFactory {
        
        internal static AttributeFactory Instance;
        
        /// <summary>
        /// Unlike ColumnFactory, this overload also takes the update type. The builder uses it for
        /// attribute columns, and ColumnFactory for key, type_, Value, Id and lookup reference
        /// columns.
        /// </summary>
        internal static DbColumns.ColumnDef Create(string name, string type, bool isNullable, string comment, DBStructure.AttributeUpdType updType, bool isIdentity) { return new DbColumns.ColumnDef(name, type, isNullable, comment, updType, isIdentity); }
    }
    
    internal sealed class ColumnFactory {
        
        internal static ColumnFactory Instance;
        
        internal static DbColumns.ColumnDef Create(string name, string type, bool isNullable, string comment, bool isIdentity) { return new DbColumns.ColumnDef(name, type, isNullable, comment, isIdentity); }
    }
    
    internal sealed class TableFinder {
        
        internal static TableFinder Instance;
        
        /// <summary>
        /// Reads a primary key definition from an XML node.
        /// </summary>
        internal static PrimaryKeys.PrimaryKeyDefinition ReadPrimaryKey(XmlNode node) { return PrimaryKeys.PrimaryKeyDefinition.FromXml(node); }
    }
    
    internal sealed class SequenceFactory {
        
        internal static SequenceFactory Instance;
        
        /// <summary>
        /// Returns a new primary key definition. SetPrimaryKey sets its clustered flag right after
        /// creation.
        /// </summary>
        internal static PrimaryKeys.PrimaryKeyDefinition Create() { return new PrimaryKeys.PrimaryKeyDefinition(); }
    }
    
    internal sealed class LinkBuilder {
        
        internal static LinkBuilder Instance;
        
        /// <summary>
        /// Reads a conversion-to-reference-table entry from an XML node.
        /// </summary>
        internal static DbRefTables.ConvertToRefTableDef ReadConvertToRefTable(XmlNode node) { return DbRefTables.ConvertToRefTableDef.FromXml(node); }
    }
    
    internal sealed class ReferenceFactory {
        
        internal static ReferenceFactory Instance;
        
        /// <summary>
        /// Returns an empty conversion entry; the caller fills in its Name and Column.
        /// </summary>
        internal static DbRefTables.ConvertToRefTableDef Create() { return new DbRefTables.ConvertToRefTableDef(); }
    }
    
    internal sealed class ColumnCollector {
        
        internal static ColumnCollector Instance;
    }
    
    internal sealed class TableCollector {
        
        internal static TableCollector Instance;
        
        /// <summary>
        /// Compares two index columns through IndexColumn.IsMatch.
        /// </summary>
        internal static bool IsMatch(ColumnModels.IndexColumn column, ColumnModels.IndexColumn other) { return column.IsMatch(other); }
    }
    
    internal sealed class IdentityReader {
        
        internal static IdentityReader Instance;
        
        /// <summary>
        /// True for both null and an empty string.
        /// </summary>
        internal static bool IsNullOrEmpty(string value) { return string.IsNullOrEmpty(value); }
    }
    
    internal sealed class StringComparer {
        
        internal static StringComparer Ordinal;
        
        internal static StringComparer IgnoreCase;
        
        internal static StringComparer Invariant;
        
        /// <summary>
        /// Uses object.Equals, so it accepts any objects, compares boxed ints by value and treats
        /// two nulls as equal.
        /// </summary>
        internal static bool AreEqual(object first, object second) { return object.Equals(first, second); }
        
        /// <summary>
        /// Matches, Differs and NotEqual use string.Equals, an ordinal, case-sensitive comparison
        /// in which null equals only null. Differs and NotEqual return the same result.
        /// </summary>
        internal static bool Matches(string first, string second) { return string.Equals(first, second); }
        
        internal static bool Differs(string first, string second) { return !string.Equals(first, second); }
        
        internal static bool NotEqual(string first, string second) { return !string.Equals(first, second); }
    }
    
    internal sealed class PrimaryKeyReader {
        
        internal static PrimaryKeyReader Instance;
    }
    
    internal sealed class NullabilityChecker {
        
        internal static NullabilityChecker Instance;
        
        /// <summary>
        /// Compares two unique constraints through UniqueConstraint.IsMatch.
        /// </summary>
        internal static bool IsMatch(Constraints.UniqueConstraint constraint, Constraints.UniqueConstraint other) { return constraint.IsMatch(other); }
    }
    
    internal sealed class ComputedChecker {
        
        internal static ComputedChecker Instance;
        
        /// <summary>
        /// Reads IsComputed from the definition that AttributeInfoGetter returns for an attribute.
        /// </summary>
        internal static bool Check(Attributes.AttributeDefinition attribute) { return attribute.IsComputed; }
    }
    
    internal sealed class AttributeKindChecker {
        
        internal static AttributeKindChecker IsPrimitive;
        
        internal static AttributeKindChecker IsEnumeration;
        
        internal static AttributeKindChecker IsReference;
        
        internal static AttributeKindChecker IsCollection;
        
        internal static AttributeKindChecker IsIdentity;
        
        internal static AttributeKindChecker IsNullable;
        
        internal static AttributeKindChecker IsIndexed;
        
        internal static AttributeKindChecker IsUnique;
        
        internal static AttributeKindChecker IsComputed;
        
        /// <summary>
        /// Only a null attribute is skipped.
        /// </summary>
        internal static bool ShouldSkip(Attributes.AttributeDefinition attribute) { return attribute == null; }
        
        /// <summary>
        /// False for a null or empty ColumnName. AddAttributeChange uses this to keep column-less
        /// attributes out of the column path.
        /// </summary>
        internal static bool HasColumn(Attributes.AttributeDefinition attribute) { return !string.IsNullOrEmpty(attribute.ColumnName); }
        
        internal static bool IsCalculated(Attributes.AttributeDefinition attribute) { return attribute.IsCalculated; }
        
        internal static bool IsVirtual(Attributes.AttributeDefinition attribute) { return attribute.IsVirtual; }
        
        /// <summary>
        /// These kind checks use is, so each returns false for null.
        /// </summary>
        internal static bool IsScalar(Attributes.AttributeDefinition attribute) { return attribute is ScalarAttribute; }
        
        internal static bool IsEntityReference(Attributes.AttributeDefinition attribute) { return attribute is ReferenceAttribute; }
        
        internal static bool IsEnumValue(Attributes.AttributeDefinition attribute) { return attribute is Attributes.EnumAttribute; }
        
        internal static bool IsInverseReference(Attributes.AttributeDefinition attribute) { return attribute is InverseReferenceAttribute; }
        
        /// <summary>
        /// False when the attribute has no Entity, so an attribute detached from an entity is never
        /// treated as a key.
        /// </summary>
        internal static bool IsKeyAttribute(Attributes.AttributeDefinition attribute) { return attribute.Entity != null && attribute.Entity.KeyAttribute == attribute; }
    }
    
    internal sealed class DefaultResolver {
        
        internal static DefaultResolver Instance;
        
        /// <summary>
        /// Reads IsIdentity. AddAttributeChange passes it to the column so plain scalar columns can
        /// be identities.
        /// </summary>
        internal static bool IsIdentity(ScalarAttribute attribute) { return attribute.IsIdentity; }
    }
    
    internal sealed class ValueComparer {
        
        internal static ValueComparer Instance;
        
        /// <summary>
        /// Checks by attribute name. AddTableAttributes uses it to skip attributes the base entity
        /// already has.
        /// </summary>
        internal static bool Contains(Attributes.AttributeCollection attributes, string name) { return attributes.Contains(name); }
    }
    
    internal sealed class ForeignKeyReader {
        
        internal static ForeignKeyReader Instance;
        
        /// <summary>
        /// Matches a foreign key on principal table, principal column and referencing column.
        /// </summary>
        internal static bool IsMatch(ForeignKeys.ForeignKey foreignKey, string principalTable, string principalColumn, string foreignKeyColumn) { return foreignKey.MatchesColumns(principalTable, principalColumn, foreignKeyColumn); }
    }
    
    internal sealed class ColumnKindTable {
        
        internal static ColumnKindTable Text;
        
        internal static ColumnKindTable Number;
        
        internal static ColumnKindTable Binary;
        
        internal static ColumnKindTable Temporal;
    }
    
    internal sealed class ColumnNameReader {
        
        internal static ColumnNameReader Instance;
        
        /// <summary>
        /// Forwards to ColumnDef.NameContains with the given name.
        /// </summary>
        internal static bool HasName(DbColumns.ColumnDef column, string name) { return column.NameContains(name); }
    }
    
    internal sealed class NullChecker {
        
        internal static NullChecker Instance;
        
        /// <summary>
        /// Used wherever a table info or lookup table may be absent.
        /// </summary>
        internal static bool IsNull(object value) { return value == null; }
    }
    
    internal sealed class TableExistsChecker {
        
        internal static TableExistsChecker Instance;
        
        /// <summary>
        /// Returns false for a null entity instead of throwing, which lets AddTableAttributes use
        /// it as its only entry guard.
        /// </summary>
        internal static bool Check(EntityDefinition entity) { return entity != null && entity.Table != null; }
    }
    
    internal sealed class ReadOnlyChecker {
        
        internal static ReadOnlyChecker Instance;
        
        /// <summary>
        /// Nullability is always derived as the negation of IsRequired: a required attribute gives
        /// a non-nullable column.
        /// </summary>
        internal static bool IsRequired(Attributes.AttributeDefinition attribute) { return attribute.IsRequired; }
    }
    
    internal sealed class EnumeratorAdvancer {
        
        internal static EnumeratorAdvancer Instance;
        
        /// <summary>
        /// Advances through the non-generic interface, which the generic enumerators in the builder
        /// also implement.
        /// </summary>
        internal static bool MoveNext(System.Collections.IEnumerator enumerator) { return enumerator.MoveNext(); }
    }
    
    internal sealed class IndexReader {
        
        internal static IndexReader Instance;
    }
    
    internal sealed class SchemaWriterKind {
        
        internal static SchemaWriterKind Primary;
        
        internal static SchemaWriterKind Secondary;
    }
    
    internal sealed class TypeNameReader {
        
        internal static TypeNameReader Instance;
        
        /// <summary>
        /// Forwards the full-name check to TableDefinition.HasFullName.
        /// </summary>
        internal static bool HasFullName(DatabaseModel2.TableDefinition table, string fullName) { return table.HasFullName(fullName); }
    }
    
    internal sealed class DdlFormatter {
        
        internal static DdlFormatter Instance;
    }
    
    internal sealed class UniqueKeyReader {
        
        internal static UniqueKeyReader Instance;
        
        /// <summary>
        /// Returns a new, empty ArrayList with the default capacity.
        /// </summary>
        internal static System.Collections.ArrayList Create() { return new System.Collections.ArrayList(); }
    }
    
    internal sealed class IntegerBoxer {
        
        internal static IntegerBoxer Instance;
        
        /// <summary>
        /// The argument is an initial capacity, not a length. Create(1) gives an empty list that
        /// can hold one item before it grows.
        /// </summary>
        internal static System.Collections.ArrayList Create(int capacity) { return new System.Collections.ArrayList(capacity); }
    }
    
    internal sealed class ViewReader {
        
        internal static ViewReader Instance;
    }
    
    internal sealed class ProcedureReader {
        
        internal static ProcedureReader Instance;
    }
    
    internal sealed class SequenceReader {
        
        internal static SequenceReader Instance;
    }
    
    internal sealed class TriggerReader {
        
        internal static TriggerReader Instance;
    }
    
    internal sealed class DefaultReader {
        
        internal static DefaultReader Instance;
    }
    
    internal sealed class ConstraintReader {
        
        internal static ConstraintReader Instance;
        
        /// <summary>
        /// Parses a string to int through Persistence.StringExtensions.ToInt.
        /// </summary>
        internal static int ParseInt(string value) { return Persistence.StringExtensions.ToInt(value); }
    }
    
    internal sealed class SizeReader {
        
        internal static SizeReader Instance;
    }
    
    internal sealed class SizeFacetReader {
        
        internal static SizeFacetReader MaxLength;
        
        internal static SizeFacetReader Precision;
        
        internal static SizeFacetReader Scale;
        
        /// <summary>
        /// These facets are returned as stored. ApplySize replaces -1 with its defaults of 255, 31
        /// and 10.
        /// </summary>
        internal static int GetLength(ScalarAttribute attribute) { return attribute.Length; }
        
        internal static int GetPrecision(ScalarAttribute attribute) { return attribute.Precision; }
        
        internal static int GetScale(ScalarAttribute attribute) { return attribute.Scale; }
    }
    
    internal sealed class CommentReader {
        
        internal static CommentReader Instance;
        
        /// <summary>
        /// AddTableAttributes uses this count to tell whether any entity derives from the current
        /// one.
        /// </summary>
        internal static int Count(System.Collections.Generic.ICollection<EntityDefinition> entities) { return entities.Count; }
    }
    
    internal sealed class IdentityChecker {
        
        internal static IdentityChecker Instance;
        
        /// <summary>
        /// Count and GetCount return the same value. SetPrimaryKey uses Count to check that a key
        /// has exactly one column.
        /// </summary>
        internal static int Count(System.Collections.ICollection items) { return items.Count; }
        
        internal static int GetCount(System.Collections.ICollection items) { return items.Count; }
    }
    
    internal sealed class ChangeAppender {
        
        internal static ChangeAppender Instance;
        
        /// <summary>
        /// Returns the index where the item was placed, as IList.Add does; the builder ignores it.
        /// </summary>
        internal static int Add(System.Collections.IList items, object item) { return items.Add(item); }
    }
    
    internal sealed class OptionBuilder {
        
        internal static OptionBuilder Primary;
        
        internal static OptionBuilder Secondary;
    }
    
    internal sealed class TableNameFormatter {
        
        internal static TableNameFormatter Instance;
    }
    
    internal sealed class DefaultValueChecker {
        
        internal static DefaultValueChecker Instance;
        
        /// <summary>
        /// A null result means no default constraint is recorded for the column.
        /// </summary>
        internal static object GetDefaultValue(ScalarAttribute attribute) { return attribute.DefaultValue; }
    }
    
    internal sealed class StringBoxer {
        
        internal static StringBoxer Instance;
        
        /// <summary>
        /// Plain indexer access. SetPrimaryKey calls it only after checking that the list holds
        /// exactly one item.
        /// </summary>
        internal static object GetAt(System.Collections.IList items, int index) { return items[index]; }
    }
    
    internal sealed class PathReader {
        
        internal static PathReader Instance;
    }
    
    internal sealed class NameTrimmer {
        
        internal static NameTrimmer Instance;
        
        /// <summary>
        /// Returns PrimaryKeyDefinition.BuildName of the table name. SetPrimaryKey uses it as the
        /// key's name.
        /// </summary>
        internal static string Trim(string tableName) { return PrimaryKeys.PrimaryKeyDefinition.BuildName(tableName); }
    }
    
    internal sealed class OwnerReader {
        
        internal static OwnerReader Instance;
        
        /// <summary>
        /// Formats a string with two arguments using the current culture.
        /// </summary>
        internal static string Format(string format, object first, object second) { return string.Format(format, first, second); }
    }
    
    internal sealed class ReferenceNamer {
        
        internal static ReferenceNamer Primary;
        
        internal static ReferenceNamer Secondary;
        
        internal static ReferenceNamer Tertiary;
        
        /// <summary>
        /// Default and unique constraint names are both built from the table and column names, by
        /// their own constraint classes.
        /// </summary>
        internal static string BuildDefaultName(string tableName, string columnName) { return DefaultConstraints.DefaultConstraint.BuildName(tableName, columnName); }
        
        internal static string BuildUniqueName(string tableName, string columnName) { return Constraints.UniqueConstraint.BuildConstraintName(tableName, columnName); }
    }
    
    internal sealed class RelationNamer {
        
        internal static RelationNamer Primary;
        
        internal static RelationNamer Secondary;
        
        /// <summary>
        /// Builds a foreign key name from the principal table, the referencing table and the
        /// column. Callers pass the principal table first.
        /// </summary>
        internal static string BuildName(string tableName, string referencedTableName, string columnName) { return ForeignKeys.ForeignKey.BuildName(tableName, referencedTableName, columnName); }
    }
    
    internal sealed class ChangeWriter {
        
        internal static ChangeWriter Instance;
        
        /// <summary>
        /// Joins four strings in order; null parts count as empty.
        /// </summary>
        internal static string Concat(string first, string second, string third, string fourth) { return string.Concat(first, second, third, fourth); }
    }
    
    internal sealed class EntityLookup {
        
        internal static EntityLookup Instance;
        
        /// <summary>
        /// Reads a named XML attribute through SerializableObject.ReadAttribute.
        /// </summary>
        internal static string GetAttribute(XmlNode node, string name) { return Persistence.SerializableObject.ReadAttribute(node, name); }
    }
    
    internal sealed class ColumnNameGetter {
        
        internal static ColumnNameGetter Instance;
        
        /// <summary>
        /// The column name is what every existence check in the builder uses.
        /// </summary>
        internal static string Get(Attributes.AttributeDefinition attribute) { return attribute.ColumnName; }
    }
    
    internal sealed class ColumnTypeGetter {
        
        internal static ColumnTypeGetter Instance;
        
        /// <summary>
        /// DataType is the lower-case type name that ApplySize compares exactly.
        /// </summary>
        internal static string Get(ScalarAttribute attribute) { return attribute.DataType; }
    }
    
    internal sealed class SqlTypeMap {
        
        internal static SqlTypeMap Int;
        
        internal static SqlTypeMap Text;
        
        internal static SqlTypeMap Decimal;
        
        internal static SqlTypeMap Date;
        
        internal static SqlTypeMap Binary;
        
        internal static SqlTypeMap Boolean;
    }
    
    internal sealed class NameReader {
        
        internal static NameReader Primary;
        
        internal static NameReader Secondary;
        
        internal static NameReader Tertiary;
        
        /// <summary>
        /// GetId returns the TableInfo's Name, while GetName returns TableName. AddTableAttributes
        /// compares tables through GetId but builds foreign keys from GetName and GetSchema.
        /// </summary>
        internal static string GetId(Tables.TableInfo table) { return table.Name; }
        
        internal static string GetName(Tables.TableInfo table) { return table.TableName; }
        
        internal static string GetSchema(Tables.TableInfo table) { return table.SchemaName; }
    }
    
    internal sealed class TableRefReader {
        
        internal static TableRefReader Instance;
        
        /// <summary>
        /// Returns the entity's int Id, which the builder compares as a boxed value.
        /// </summary>
        internal static int GetId(EntityDefinition entity) { return entity.Id; }
    }
    
    internal sealed class ColumnRefReader {
        
        internal static ColumnRefReader Instance;
        
        /// <summary>
        /// Returns the attribute's Name, not its ColumnName. Inheritance and back-reference
        /// matching both go by this name.
        /// </summary>
        internal static string Get(Attributes.AttributeDefinition attribute) { return attribute.Name; }
    }
    
    internal sealed class XmlNodeConverter {
        
        internal static XmlNodeConverter Instance;
        
        /// <summary>
        /// Uses the invariant culture, so 1234.5 becomes "1234.5" in every locale. A null value
        /// becomes an empty string.
        /// </summary>
        internal static string ToText(object value) { return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture); }
    }
    
    internal sealed class TypeChecker {
        
        internal static TypeChecker Instance;
        
        /// <summary>
        /// ToUpper uses the current culture, so results for some letters can differ between
        /// locales.
        /// </summary>
        internal static string NormalizeName(string name) { return name.ToUpper(); }
    }
    
    internal sealed class AliasReader {
        
        internal static AliasReader Instance;
    }
    
    internal sealed class ParameterNamer {
        
        internal static ParameterNamer Instance;
    }
    
    internal sealed class ColumnRoles {
        
        internal static ColumnRoles Primary;
        
        internal static ColumnRoles Foreign;
        
        internal static ColumnRoles Identity;
        
        /// <summary>
        /// GetNodeName returns the node's name, and GetText the concatenated text of the node and
        /// all its descendants.
        /// </summary>
        internal static string GetNodeName(XmlNode node) { return node.Name; }
        
        internal static string GetText(XmlNode node) { return node.InnerText; }
    }
    
    internal sealed class ReferenceResolver {
        
        internal static ReferenceResolver Target;
        
        internal static ReferenceResolver Source;
        
        internal static ReferenceResolver Owner;
        
        internal static ReferenceResolver Key;
        
        /// <summary>
        /// GetName and ReadName return the same value, as do GetSchema and ReadSchema.
        /// </summary>
        internal static string GetName(DatabaseModel2.TableDefinition table) { return table.GetName(); }
        
        internal static string GetSchema(DatabaseModel2.TableDefinition table) { return table.GetSchema(); }
        
        internal static string ReadName(DatabaseModel2.TableDefinition table) { return table.GetName(); }
        
        internal static string ReadSchema(DatabaseModel2.TableDefinition table) { return table.GetSchema(); }
    }
    
    internal sealed class IdentityNamer {
        
        internal static IdentityNamer Instance;
    }
    
    internal sealed class ConstraintKinds {
        
        internal static ConstraintKinds Primary;
        
        internal static ConstraintKinds Unique;
        
        /// <summary>
        /// Writes a named XML attribute and a text child element through SerializableObject's
        /// helpers.
        /// </summary>
        internal static void SetAttribute(XmlNode node, string name, object value) { Persistence.SerializableObject.WriteAttribute(node, name, value); }
        
        internal static void AppendTextElement(XmlNode node, string name, object value) { Persistence.SerializableObject.WriteValue(node, name, value); }
    }
    
    internal sealed class ChangeListAdder {
        
        internal static ChangeListAdder Instance;
        
        /// <summary>
        /// Forwards to StructureXmlBuilder.SetPrimaryKey, which keeps the key to one column.
        /// </summary>
        internal static void SetPrimaryKey(DatabaseModel2.TableDefinition table, DbColumns.ColumnDef column) { SchemaXml.StructureXmlBuilder.SetPrimaryKey(table, column); }
    }
    
    internal sealed class ValueSetter {
        
        internal static ValueSetter Instance;
        
        /// <summary>
        /// Forwards to StructureXmlBuilder.AddUniqueConstraint, which skips a constraint that
        /// already matches.
        /// </summary>
        internal static void AddUnique(DatabaseModel2.TableDefinition table, string columnName, string keyColumn, bool isColumnNullable) { SchemaXml.StructureXmlBuilder.AddUniqueConstraint(table, columnName, keyColumn, isColumnNullable); }
    }
    
    internal sealed class FlagReader {
        
        internal static FlagReader Nullable;
        
        internal static FlagReader Identity;
        
        internal static FlagReader Unique;
        
        internal static FlagReader Indexed;
        
        /// <summary>
        /// Sets IsNullable directly. AddAttributeChange uses it to force key columns non-nullable
        /// after they are created.
        /// </summary>
        internal static void SetNullable(DbColumns.ColumnDef column, bool value) { column.IsNullable = value; }
    }
    
    internal sealed class TextFacetWriter {
        
        internal static TextFacetWriter Length1;
        
        internal static TextFacetWriter Length2;
        
        internal static TextFacetWriter Length3;
        
        internal static TextFacetWriter Length4;
        
        internal static TextFacetWriter Precision1;
        
        internal static TextFacetWriter Precision2;
        
        internal static TextFacetWriter Precision3;
        
        internal static TextFacetWriter Precision4;
        
        /// <summary>
        /// Size facets are stored as text, so ApplySize converts numbers and defaults to strings
        /// before setting them.
        /// </summary>
        internal static void SetLength(DbColumns.ColumnDef column, string value) { column.Length = value; }
        
        internal static void SetPrecision(DbColumns.ColumnDef column, string value) { column.Precision = value; }
        
        internal static void SetScale(DbColumns.ColumnDef column, string value) { column.Scale = value; }
    }
    
    internal sealed class TableFlagReader {
        
        internal static TableFlagReader Instance;
    }
    
    internal sealed class EnumeratorDisposer {
        
        internal static EnumeratorDisposer Instance;
        
        /// <summary>
        /// Takes IDisposable, so the builder's loops can dispose any enumerator through this one
        /// helper.
        /// </summary>
        internal static void Dispose(System.IDisposable enumerator) { enumerator.Dispose(); }
    }
    
    internal sealed class FieldReader {
        
        internal static FieldReader Instance;
    }
    
    internal sealed class PropertyReader {
        
        internal static PropertyReader Instance;
    }
    
    internal sealed class EventReader {
        
        internal static EventReader Instance;
    }
    
    internal sealed class MethodReader {
        
        internal static MethodReader Instance;
    }
    
    internal sealed class ArgumentReader {
        
        internal static ArgumentReader Instance;
    }
    
    internal sealed class ItemKindReader {
        
        internal static ItemKindReader Primary;
        
        internal static ItemKindReader Secondary;
        
        internal static ItemKindReader Tertiary;
        
        internal static ItemKindReader Quaternary;
        
        /// <summary>
        /// SetName and AssignName behave the same, as do SetSchema and AssignSchema; each writes to
        /// the table definition.
        /// </summary>
        internal static void SetName(DatabaseModel2.TableDefinition table, string name) { table.SetName(name); }
        
        internal static void SetSchema(DatabaseModel2.TableDefinition table, string schema) { table.SetSchema(schema); }
        
        internal static void AssignName(DatabaseModel2.TableDefinition table, string name) { table.SetName(name); }
        
        internal static void AssignSchema(DatabaseModel2.TableDefinition table, string schema) { table.SetSchema(schema); }
    }
    
    internal sealed class ModuleReader {
        
        internal static ModuleReader Instance;
    }
}
