/*
 * Holds login settings, pilot and flight values, a selected flight and an active flight report as
 * plain strings, and lets the login part be written to XML. XmlSerializer picks up the public
 * fields and the properties marked XmlElement, and leaves out every property marked XmlIgnore, so
 * the Active Flight values live only in memory. The password reaches the file only through
 * ProtectedPassword, which encrypts it with Windows data protection for the current user and
 * stores base64 text under the element name Password. SaveXML.SaveData writes any object with a
 * serializer built for its runtime type and replaces the named file.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace cACARS
{
    /// <summary>
    /// Has only the implicit public parameterless constructor, which XmlSerializer needs to create
    /// an instance when reading the file.
    /// </summary>
    public class Information
    {
        #region Login
        /// <summary>
        /// These login fields are private, so only their XmlElement properties reach the file, and
        /// password reaches it only in encrypted form through ProtectedPassword.
        /// </summary>
        private string pilotid;
        private string password;
        private string siteurl;
        private string browserurl;
        private string autologin;
        #endregion

        #region Return
        /// <summary>
        /// These fields are public, and XmlSerializer writes public fields even though their
        /// wrapping properties are XmlIgnore, so each non-null one appears in the file as an
        /// element named after the field. Null strings are left out, which is why an Information
        /// filled only with login values, as in button1_Click, saves just the login elements.
        /// </summary>
        public string pilretcode;
        public string pilretid;
        public string pilretfirstname;
        public string pilretlastname;
        public string pilretrank;
        public string pilrettotalhours;
        public string pilrettotalflights;
        /// <summary>
        /// The suffixes 1, 2 and 3 give three parallel sets of the same ten flight values, each
        /// reached through its own FlightRet property with the matching number.
        /// </summary>
        public string flightretcode1;
        public string flightretflightnum1;
        public string flightretid1;
        public string flightretdepicao1;
        public string flightretdeptime1;
        public string flightretarricao1;
        public string flightretarrtime1;
        public string flightretaircraft1;
        public string flightretregistration1;
        public string flightretflighttime1;
        public string flightretcode2;
        public string flightretflightnum2;
        public string flightretid2;
        public string flightretdepicao2;
        public string flightretdeptime2;
        public string flightretarricao2;
        public string flightretarrtime2;
        public string flightretaircraft2;
        public string flightretregistration2;
        public string flightretflighttime2;
        public string flightretcode3;
        public string flightretflightnum3;
        public string flightretid3;
        public string flightretdepicao3;
        public string flightretdeptime3;
        public string flightretarricao3;
        public string flightretarrtime3;
        public string flightretaircraft3;
        public string flightretregistration3;
        public string flightretflighttime3;
        /// <summary>
        /// The sel fields describe one selected aircraft and flight; latitudes, longitudes, times,
        /// price and load are all kept as strings, with no parsing here.
        /// </summary>
        public string selacicao;
        public string selacname;
        public string selacregistration;
        public string selacrange;
        public string selaccruise;
        public string selacmaxpax;
        public string selacmaxcargo;
        public string selacid;
        public string selcode;
        public string selflightnum;
        public string seldepicao;
        public string seldepname;
        public string seldeplat;
        public string seldeplng;
        public string seldeptime;
        public string seldepcountry;
        public string selarricao;
        public string selarrname;
        public string selarrlat;
        public string selarrlng;
        public string selarrtime;
        public string selarrcountry;
        public string selflighttime;
        public string seldistance;
        public string selprice;
        public string selflightlevel;
        public string selflighttype;
        public string selnotes;
        public string selroute;
        public string selactload;
        /// <summary>
        /// Also public, so they are written to the file whenever set, even though Depmetar,
        /// Arrmetar and ACARSresponse are marked XmlIgnore.
        /// </summary>
        public string depmetar;
        public string arrmetar;
        public string acarsresponse;
        #endregion

        #region Active Flight
        /// <summary>
        /// Private and reached only through XmlIgnore properties, so none of the Active Flight
        /// values is saved, and an Information read back from the file has them all null.
        /// </summary>
        private string code;
        private string flightnum;
        private string aircraft;
        private string aircraftregistration;
        private string aircraftname;
        private string flighttime;
        private string flighttype;
        private string depicao;
        private string arricao;
        private string comments;
        private string fuelused;
        private string route;
        private string load;
        private string log;
        private string landingrate;
        private string displayid;
        #endregion

        /// <summary>
        /// Each property from here to PilRetTotalflights is a plain wrapper over one field and is
        /// excluded from XML; for the public fields, the serializer uses the field names, not these
        /// property names.
        /// </summary>
        [XmlIgnore]
        public string DisplayId
        {
            get { return displayid; }
            set { displayid = value; }
        }
        

        [XmlIgnore]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        
        [XmlIgnore]
        public string Flightnum
        {
            get { return flightnum; }
            set { flightnum = value; }
        }
        
        [XmlIgnore]
        public string Aircraft
        {
            get { return aircraft; }
            set { aircraft = value; }
        }
        
        [XmlIgnore]
        public string Aircraftname
        {
            get { return aircraftname; }
            set { aircraftname = value; }
        }
        
        [XmlIgnore]
        public string Aircraftregistration
        {
            get { return aircraftregistration; }
            set { aircraftregistration = value; }
        }
        
        [XmlIgnore]
        public string Flighttime
        {
            get { return flighttime; }
            set { flighttime = value; }
        }
        
        [XmlIgnore]
        public string Flighttype
        {
            get { return flighttype; }
            set { flighttype = value; }
        }
        
        [XmlIgnore]
        public string Depicao
        {
            get { return depicao; }
            set { depicao = value; }
        }
        
        [XmlIgnore]
        public string Arricao
        {
            get { return arricao; }
            set { arricao = value; }
        }
        
        [XmlIgnore]
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }
        
        [XmlIgnore]
        public string Fuelused
        {
            get { return fuelused; }
            set { fuelused = value; }
        }
        
        [XmlIgnore]
        public string Route
        {
            get { return route; }
            set { route = value; }
        }
        
        [XmlIgnore]
        public string Load
        {
            get { return load; }
            set { load = value; }
        }
        
        [XmlIgnore]
        public string Log
        {
            get { return log; }
            set { log = value; }
        }
        
        [XmlIgnore]
        public string Landingrate
        {
            get { return landingrate; }
            set { landingrate = value; }
        }
        
        [XmlIgnore]
        public string ACARSresponse
        {
            get { return acarsresponse; }
            set { acarsresponse = value; }
        }
        
        [XmlIgnore]
        public string Depmetar
        {
            get { return depmetar; }
            set { depmetar = value; }
        }
        
        [XmlIgnore]
        public string Arrmetar
        {
            get { return arrmetar; }
            set { arrmetar = value; }
        }
        
        [XmlIgnore]
        public string SelRoute
        {
            get { return selroute; }
            set { selroute = value; }
        }
        
        [XmlIgnore]
        public string SelActload
        {
            get { return selactload; }
            set { selactload = value; }
        }
        
        [XmlIgnore]
        public string SelFlighttype
        {
            get { return selflighttype; }
            set { selflighttype = value; }
        }
        
        [XmlIgnore]
        public string SelNotes
        {
            get { return selnotes; }
            set { selnotes = value; }
        }
        
        [XmlIgnore]
        public string SelPrice
        {
            get { return selprice; }
            set { selprice = value; }
        }
        
        [XmlIgnore]
        public string SelFlightlevel
        {
            get { return selflightlevel; }
            set { selflightlevel = value; }
        }
        
        [XmlIgnore]
        public string SelFlighttime
        {
            get { return selflighttime; }
            set { selflighttime = value; }
        }
        
        [XmlIgnore]
        public string SelDistance
        {
            get { return seldistance; }
            set { seldistance = value; }
        }

        [XmlIgnore]
        public string SelArrtime
        {
            get { return selarrtime; }
            set { selarrtime = value; }
        }
        
        [XmlIgnore]
        public string SelArrcountry
        {
            get { return selarrcountry; }
            set { selarrcountry = value; }
        }
        
        [XmlIgnore]
        public string SelArrlat
        {
            get { return selarrlat; }
            set { selarrlat = value; }
        }
        
        [XmlIgnore]
        public string SelArrlng
        {
            get { return selarrlng; }
            set { selarrlng = value; }
        }
        
        [XmlIgnore]
        public string SelArricao
        {
            get { return selarricao; }
            set { selarricao = value; }
        }
        
        [XmlIgnore]
        public string SelArrname
        {
            get { return selarrname; }
            set { selarrname = value; }
        }
        
        [XmlIgnore]
        public string SelDeptime
        {
            get { return seldeptime; }
            set { seldeptime = value; }
        }
        
        [XmlIgnore]
        public string SelDepcountry
        {
            get { return seldepcountry; }
            set { seldepcountry = value; }
        }
        
        [XmlIgnore]
        public string SelDeplat
        {
            get { return seldeplat; }
            set { seldeplat = value; }
        }
        
        [XmlIgnore]
        public string SelDeplng
        {
            get { return seldeplng; }
            set { seldeplng = value; }
        }
        
        [XmlIgnore]
        public string SelDepicao
        {
            get { return seldepicao; }
            set { seldepicao = value; }
        }
        
        [XmlIgnore]
        public string SelDepname
        {
            get { return seldepname; }
            set { seldepname = value; }
        }
        
        [XmlIgnore]
        public string SelCode
        {
            get { return selcode; }
            set { selcode = value; }
        }
        
        [XmlIgnore]
        public string SelFlightnum
        {
            get { return selflightnum; }
            set { selflightnum = value; }
        }
        
        [XmlIgnore]
        public string SelAcmaxcargo
        {
            get { return selacmaxcargo; }
            set { selacmaxcargo = value; }
        }
        
        [XmlIgnore]
        public string SelAcmaxpax
        {
            get { return selacmaxpax; }
            set { selacmaxpax = value; }
        }
        
        [XmlIgnore]
        public string SelAccruise
        {
            get { return selaccruise; }
            set { selaccruise = value; }
        }
        
        [XmlIgnore]
        public string SelAcrange
        {
            get { return selacrange; }
            set { selacrange = value; }
        }
        
        [XmlIgnore]
        public string SelAcregistration
        {
            get { return selacregistration; }
            set { selacregistration = value; }
        }
        
        [XmlIgnore]
        public string SelAcicao
        {
            get { return selacicao; }
            set { selacicao = value; }
        }
        
        [XmlIgnore]
        public string SelAcname
        {
            get { return selacname; }
            set { selacname = value; }
        }
        
        /// <summary>
        /// SelAircraft is backed by selacid, so it reads and writes the same value the file would
        /// store under the element selacid.
        /// </summary>
        [XmlIgnore]
        public string SelAircraft
        {
            get { return selacid; }
            set { selacid = value; }
        }

        /// <summary>
        /// These properties are listed in a different order from the fields, but each one maps to
        /// the field with the same name and number.
        /// </summary>
        [XmlIgnore]
        public string FlightRetFlighttime1
        {
            get { return flightretflighttime1; }
            set { flightretflighttime1 = value; }
        }

        [XmlIgnore]
        public string FlightRetDeptime1
        {
            get { return flightretdeptime1; }
            set { flightretdeptime1 = value; }
        }

        [XmlIgnore]
        public string FlightRetRegistration1
        {
            get { return flightretregistration1; }
            set { flightretregistration1 = value; }
        }

        [XmlIgnore]
        public string FlightRetAircraft1
        {
            get { return flightretaircraft1; }
            set { flightretaircraft1 = value; }
        }

        [XmlIgnore]
        public string FlightRetArricao1
        {
            get { return flightretarricao1; }
            set { flightretarricao1 = value; }
        }

        [XmlIgnore]
        public string FlightRetArrtime1
        {
            get { return flightretarrtime1; }
            set { flightretarrtime1 = value; }
        }

        [XmlIgnore]
        public string FlightRetId1
        {
            get { return flightretid1; }
            set { flightretid1 = value; }
        }

        [XmlIgnore]
        public string FlightRetDepicao1
        {
            get { return flightretdepicao1; }
            set { flightretdepicao1 = value; }
        }

        [XmlIgnore]
        public string FlightRetCode1
        {
            get { return flightretcode1; }
            set { flightretcode1 = value; }
        }

        [XmlIgnore]
        public string FlightRetFlightnum1
        {
            get { return flightretflightnum1; }
            set { flightretflightnum1 = value; }
        }

        [XmlIgnore]
        public string FlightRetFlighttime2
        {
            get { return flightretflighttime2; }
            set { flightretflighttime2 = value; }
        }

        [XmlIgnore]
        public string FlightRetDeptime2
        {
            get { return flightretdeptime2; }
            set { flightretdeptime2 = value; }
        }

        [XmlIgnore]
        public string FlightRetRegistration2
        {
            get { return flightretregistration2; }
            set { flightretregistration2 = value; }
        }

        [XmlIgnore]
        public string FlightRetAircraft2
        {
            get { return flightretaircraft2; }
            set { flightretaircraft2 = value; }
        }

        [XmlIgnore]
        public string FlightRetArricao2
        {
            get { return flightretarricao2; }
            set { flightretarricao2 = value; }
        }

        [XmlIgnore]
        public string FlightRetArrtime2
        {
            get { return flightretarrtime2; }
            set { flightretarrtime2 = value; }
        }

        [XmlIgnore]
        public string FlightRetId2
        {
            get { return flightretid2; }
            set { flightretid2 = value; }
        }

        [XmlIgnore]
        public string FlightRetDepicao2
        {
            get { return flightretdepicao2; }
            set { flightretdepicao2 = value; }
        }

        [XmlIgnore]
        public string FlightRetCode2
        {
            get { return flightretcode2; }
            set { flightretcode2 = value; }
        }

        [XmlIgnore]
        public string FlightRetFlightnum2
        {
            get { return flightretflightnum2; }
            set { flightretflightnum2 = value; }
        }

        [XmlIgnore]
        public string FlightRetFlighttime3
        {
            get { return flightretflighttime3; }
            set { flightretflighttime3 = value; }
        }

        [XmlIgnore]
        public string FlightRetDeptime3
        {
            get { return flightretdeptime3; }
            set { flightretdeptime3 = value; }
        }

        [XmlIgnore]
        public string FlightRetRegistration3
        {
            get { return flightretregistration3; }
            set { flightretregistration3 = value; }
        }

        [XmlIgnore]
        public string FlightRetAircraft3
        {
            get { return flightretaircraft3; }
            set { flightretaircraft3 = value; }
        }

        [XmlIgnore]
        public string FlightRetArricao3
        {
            get { return flightretarricao3; }
            set { flightretarricao3 = value; }
        }

        [XmlIgnore]
        public string FlightRetArrtime3
        {
            get { return flightretarrtime3; }
            set { flightretarrtime3 = value; }
        }

        [XmlIgnore]
        public string FlightRetId3
        {
            get { return flightretid3; }
            set { flightretid3 = value; }
        }

        [XmlIgnore]
        public string FlightRetDepicao3
        {
            get { return flightretdepicao3; }
            set { flightretdepicao3 = value; }
        }

        [XmlIgnore]
        public string FlightRetCode3
        {
            get { return flightretcode3; }
            set { flightretcode3 = value; }
        }

        [XmlIgnore]
        public string FlightRetFlightnum3
        {
            get { return flightretflightnum3; }
            set { flightretflightnum3 = value; }
        }

        /// <summary>
        /// The PilRet properties return the same values that are written to the file as the public
        /// pilret fields.
        /// </summary>
        [XmlIgnore]
        public string PilRetCode
        {
            get { return pilretcode; }
            set { pilretcode = value; }
        }

        [XmlIgnore]
        public string PilRetId
        {
            get { return pilretid; }
            set { pilretid = value; }
        }

        [XmlIgnore]
        public string PilRetFirstname
        {
            get { return pilretfirstname; }
            set { pilretfirstname = value; }
        }

        [XmlIgnore]
        public string PilRetLastname
        {
            get { return pilretlastname; }
            set { pilretlastname = value; }
        }

        [XmlIgnore]
        public string PilRetRank
        {
            get { return pilretrank; }
            set { pilretrank = value; }
        }

        [XmlIgnore]
        public string PilRetTotalhours
        {
            get { return pilrettotalhours; }
            set { pilrettotalhours = value; }
        }

        [XmlIgnore]
        public string PilRetTotalflights
        {
            get { return pilrettotalflights; }
            set { pilrettotalflights = value; }
        }

        /// <summary>
        /// Stored as free text; the login form writes "true" or "false", and only the exact string
        /// "true" counts as set.
        /// </summary>
        [XmlElement]
        public string AutoLogin
        {
            get { return autologin; }
            set { autologin = value; }
        }

        /// <summary>
        /// The pilot ID round-trips exactly as typed in the form, with no trimming or checks.
        /// </summary>
        [XmlElement]
        public string PilotID
        {
            get { return pilotid; }
            set { pilotid = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the plain password out of the file; it goes out only through
        /// ProtectedPassword, which shares the same field.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        // The file keeps the password protected for the current user; a plain one from an older file is read as it is.
        [XmlElement("Password")]
        public string ProtectedPassword
        {
            // For a password "abc", the getter takes its three UTF-8 bytes, encrypts them with
            // ProtectedData under the current user's scope and no extra entropy, and returns the
            // base64 text of the result. A null password gives null, and XmlSerializer then writes
            // no Password element.
            get { return password == null ? null : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser)); }
            set
            {
                try
                {
                    // Decoding runs the getter's steps backwards: base64 to bytes, decrypt for the
                    // current user, then UTF-8 bytes to text.
                    password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
                }
                catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
                {
                    // A FormatException means the text is not base64, and a CryptographicException
                    // means it decoded but could not be decrypted, for example a blob written
                    // under another Windows account. In either case the stored text itself becomes
                    // the password, so such a blob would be used verbatim. Other exception types
                    // pass to the caller.
                    password = value;
                }
            }
        }

        /// <summary>
        /// Form3 keeps this value in its siteurl field so that a rewritten file still holds it.
        /// </summary>
        [XmlElement]
        public string SiteURL
        {
            get { return siteurl; }
            set { siteurl = value; }
        }

        /// <summary>
        /// Serialized, but the login form never sets it, so a file rewritten by button1_Click loses
        /// any BrowserURL it had.
        /// </summary>
        [XmlElement]
        public string BrowserURL
        {
            get { return browserurl; }
            set { browserurl = value; }
        }
        
    }

    class SaveXML
    {
        /// <summary>
        /// The serializer is built from obj.GetType(), so a derived type is written with its own
        /// members.
        /// </summary>
        public static void SaveData(object obj, string filename)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
            // A StreamWriter opened on a path creates the file, or truncates an existing one, and
            // writes UTF-8 text.
            TextWriter textWriter = new StreamWriter(filename);
            xmlSerializer.Serialize(textWriter, obj);
            // Closing flushes the buffered text, so the file is complete only after this line.
            textWriter.Close();
            textWriter.Dispose();
        }
    }

}
