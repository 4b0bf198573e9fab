// Names under which Export/Exporter.cs reaches the error-log stand-ins.
global using ErrorLog = VCLib.Common.Logging.ErrorLog;
global using ExceptionHelper = VCLib.Common.Logging.ExceptionHelper;
