/*
 * Normalises a personal name so that each word split by spaces or hyphens starts with a capital
 * letter. A null input stays null, and input holding only delimiters becomes null. For example,
 * "ivan-petrov" becomes "Ivan-Petrov".
 */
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
                // Trimming means the text never starts with a delimiter, so an index greater than
                // 0 below means a delimiter was found.
                name = name.Trim(Delimiters);
                if ((name.Length == 0))
                {
                    return null;
                }
                else
                {
                    if ((name.Length == 1))
                    {
                        name = name.ToUpper();
                    }
                    else
                    {
                        int I = 0;
                        int IndexOf = 0;
                        string CapitalizedText = string.Empty;
                        do
                        {
                            IndexOf = name.IndexOfAny(Delimiters, I);
                            // When the next delimiter sits right at I, the segment is empty and
                            // nothing is added. So "a  b" gives "A B", keeping only the first of
                            // the repeated delimiters.
                            if ((IndexOf != I))
                            {
                                if ((IndexOf > 0))
                                {
                                    char Delim = name[IndexOf];
                                    CapitalizedText = string.Concat(CapitalizedText, char.ToUpper(name.Substring(I, (IndexOf - I)).ToLower()[0]).ToString(), name.Substring((I = (I + 1)), (IndexOf - I)).ToLower().Normalize(), Delim.ToString());
                                }
                                else
                                {
                                    CapitalizedText = string.Concat(CapitalizedText, char.ToUpper(name.Substring(I++).ToLower()[0]).ToString(), name.Substring(I).Normalize());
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
