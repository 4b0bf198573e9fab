/*
 * Provides a street lookup box tied to a city box and, optionally, a territory box, both
 * registered as typed parents. When a search finds no street, it offers to create a new one for
 * the selected city.
 */
using System;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using RENVIFEN.Entities;
using City = RenvifenCity.City;
using Territory = Geo.Districts.District;

namespace StreetLinks
{
    public class StreetLinkBox : GEst.UI.VCLibLinkBox
    {
        private LinkBox cityBox;
        private LinkBox territoryBox;
        /// <summary>
        /// This must be called before searching, because SearchObject never offers to create a
        /// street while cityBox is unset. A null territory box is allowed and leaves the new
        /// street's territory unassigned.
        /// </summary>
        public void BindLinkBoxes(LinkBox cityLinkBox, LinkBox territoryLinkBox)
        {
            base.parents.Add(cityLinkBox, typeof(City));
            cityBox = cityLinkBox;
            if (territoryLinkBox != null)
            {
                base.parents.Add(territoryLinkBox, typeof(Territory));
                territoryBox = territoryLinkBox;
            }

        }

        protected override void SearchObject()
        {    
            base.SearchObject();
            // Creation is offered only when a city is selected, at least two characters were
            // typed, and the base search left Entity null.
            if (cityBox != null && cityBox.Entity != null && base.textBox.Text.Length > 1 && this.Entity == null)
            {
                string streetName = base.textBox.Text;
                // Only the first character is upper-cased, so "lenina" becomes "Lenina" and the
                // rest stays as typed.
                streetName = Convert.ToString(streetName[0]).ToUpper() + streetName.Substring(1);
                if (MessageBox.Show("Улицы '" + streetName + "' не существует, вы действительно хотите ее добавить?", "Подтверждение операции", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Street street = (Street)Factory.CreateObject("RENVIFEN.STREET", true);
                    street.StreetType = new StreetType((int)StreetTypeKind.Street);
                    street.City = (City)cityBox.Entity;
                    if (territoryBox != null)
                    {
                        street.CODEFT1 = (Territory)territoryBox.Entity;
                    }

                    street.FullName.Abbreviation = "ул";
                    street.FullName.Name = streetName;
                    base.Entity = street;
                }
                else
                {
                    // Declining clears the typed text so the unmatched name does not stay in the
                    // box.
                    base.textBox.Clear();
                }
            }
        }

    }
}
