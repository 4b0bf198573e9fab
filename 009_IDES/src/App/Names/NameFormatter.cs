namespace App.Names
{
    internal class NameFormatter : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        static readonly char[] Delimiters = new char[] {
                ' ',
                '-'};
        
        internal static string FormatName(string name)
        {
            if ((name != null))
            {
                name = ServiceLocator.StringTrimmer.Trim(name, Delimiters);
                if ((ServiceLocator.StringLength.GetLength(name) == 0))
                {
                    return null;
                }
                else
                {
                    if ((ServiceLocator.StringLength.GetLength(name) == 1))
                    {
                        name = ServiceLocator.StringCase.ToUpper(name);
                    }
                    else
                    {
                        int I = 0;
                        int IndexOf = 0;
                        string CapitalizedText = string.Empty;
                        do
                        {
                            IndexOf = ServiceLocator.StringSearch.IndexOfAny(name, Delimiters, I);
                            if ((IndexOf != I))
                            {
                                if ((IndexOf > 0))
                                {
                                    char Delim = ServiceLocator.StringChars.GetChar(name, IndexOf);
                                    CapitalizedText = ServiceLocator.StringConcat4.Concat(CapitalizedText, ServiceLocator.CharCase.ToUpper(ServiceLocator.StringChars.GetChar(ServiceLocator.StringCase.ToLower(ServiceLocator.StringSubstring.Substring(name, I, (IndexOf - I))), 0)).ToString(), ServiceLocator.StringCase.Normalize(ServiceLocator.StringCase.ToLower(ServiceLocator.StringSubstring.Substring(name, (I = (I + 1)), (IndexOf - I)))), Delim.ToString());
                                }
                                else
                                {
                                    CapitalizedText = ServiceLocator.StringConcat3.Concat(CapitalizedText, ServiceLocator.CharCase.ToUpper(ServiceLocator.StringChars.GetChar(ServiceLocator.StringCase.ToLower(ServiceLocator.StringSubstringFrom.Substring(name, I++)), 0)).ToString(), ServiceLocator.StringCase.Normalize(ServiceLocator.StringSubstringFrom.Substring(name, I)));
                                }
                            }
                            I = (IndexOf + 1);
                        }
                        while ((IndexOf > 0));
                        return CapitalizedText;
                    }
                }
            }
            return name;
        }
    }
}
