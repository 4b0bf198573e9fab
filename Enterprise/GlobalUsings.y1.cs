global using PersistMode = VCLib.Common.PersistMode;
