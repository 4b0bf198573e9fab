/*
 * Start wires the starter lookup and creates the shared starter. It feeds the starter two
 * providers, runs its functions and returns its MDI form. Stop and CatchException forward to the
 * starter class, and Stop is skipped when Start never ran.
 */
using System;
using System.Windows.Forms;
using VCLib.Entities;
using FIAS.Entities;

namespace ClientApp
{
    public static partial class AppStarter
    {
        public static Form Start()
        {
            FIAS.Entities._Starter.GetCurrentStarter = new FIAS.Entities._Starter.Delegates.Delegate_GetStarter(GetStarter);
            Application.EnableVisualStyles();

            starter = new FIAS.Entities._Starter(false);
            starter.Start(delegate { return GetStarter(); });
            starter.Start(delegate { return FIAS.Client.Forms._Functions.GetStarter(); });            
            starter.Functions();

            return starter._mdi;            

        }
        
        public static FIAS.Entities._Starter GetStarter()
        {
            return starter;
        }

        public static void Stop()
        {
            // Stop does nothing if Start has not created a starter.
            if (starter != null)
                starter.Stop();

        }

        public static void CatchException(Exception ex)
        {
            FIAS.Entities._Starter.CatchException(ex);
        }
    }
}
