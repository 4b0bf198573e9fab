// Names under which the 008_App jobs reach the process and table stand-ins.
global using ffb3830edfe24aaba7b974b7a51c944c = Processing.ProcessHandlerBase;
global using ProcessCallback = Processing.ProcessHandlerBase;
global using ProcessHost = __n1935857bf82fb69d6fe3c279.__nf246da0f5194cea0aa78c189;
global using TableInfo = Tables.TableInfo;
