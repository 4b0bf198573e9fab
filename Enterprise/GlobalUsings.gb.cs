// Proxy names that files use without importing Core.Holders.
global using Db = Core.Holders.Db;
