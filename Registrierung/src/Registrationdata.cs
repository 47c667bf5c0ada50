/*
 * Holds the data for one activation check and lists the products that activation can target.
 */
namespace Registrierung
{
    public class Registrationdata
    {
        public string productCode;
        public string email;
        /// <summary>
        /// product chooses the registry target in activateSoftware, while productname is the text
        /// sent to the server.
        /// </summary>
        public Software  product;
        public string productname;
        public string productversion;
        public string personalID;

        public Registrationdata(string productCode, string email, Software product, string productname, string productversion, string personalID)
        {
            this.productCode = productCode;
            this.email = email;
            this.product = product;
            this.productname = productname;
            this.productversion = productversion;
            this.personalID = personalID;
        }
    }

    public enum  Software{
        easySportsGraphics3,
        easySportsGraphicsHandball,
        easySportsOrganizer,
        easyAnimation,
        /// <summary>
        /// activateSoftware has no case for this member, so activating it writes nothing.
        /// </summary>
        easySportsGraphics4
    }
}
