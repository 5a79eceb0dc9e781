/*
 * Holds a company's profile: codes, name and alias, contact details, logo and website links, and
 * status. It also holds a customer flag and type, map coordinates, and a postal address whose
 * state is a nested SynState.
 */
namespace Synergy.Base.Core.Models.Syn
{
    public class SynCompany
    {
        /// <summary>
        /// These properties carry no JSON attributes, so Newtonsoft matches them by their own
        /// names.
        /// </summary>
        public int Id { get; set; }
        public string Code { get; set; }
        public string ExternalCode { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string TelephoneNumber { get; set; }
        public string LogoUrl { get; set; }
        public string Status { get; set; }
        public bool IsCustomer { get; set; }
        public string CompanyType { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string AddressThree { get; set; }
        public string AddressTown { get; set; }
        public string AddressPostcode { get; set; }
        public SynState AddressState { get; set; }
        public string WebsiteUrl { get; set; }
        public string Email { get; set; }
    }
}
