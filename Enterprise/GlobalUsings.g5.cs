// Names under which the files of entity group 5 (and others) reach the vendor stand-ins of stubs/
// (PLAN.md, Names): obfuscated namespaces of the request, attribute set, validation and column
// key types, and another name of the column key.
global using a3169876081748a99e817335213d3c27 = Requests;
global using b99438ccb4d24f9fa9e06ee8a1abfd69 = Attributes;
global using e316718afea1432f9464ccc6145b4e15 = Validation;
global using ee0618dded5d47d79da14572450c5230 = ValidationResults;
global using __n03c00bd52382089bf71981a9 = Columns;
global using __n0b2868b312abf9b1afafa887 = Requests;
global using AttributeInfo = Columns.ColumnKey;
