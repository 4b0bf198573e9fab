// Names under which the files of entity group 4 (and others) reach the project's classes and the
// vendor stand-ins of stubs/ (PLAN.md, Names): the RENVIFEN namespaces of agreements, agreement
// links, scheduling and trustees (held under Ides), and the obfuscated namespace of the
// address-object identifier value; the column path type.
global using Renvifen = Ides;
global using b4346174ed8b4285a75ffc64e76fd730 = AddressKeys;
global using ColumnPath = Columns.ColumnPath;
