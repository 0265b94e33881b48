/*
 * Declares a form that reuses fEntnahmeMaterial unchanged, adding no members or behaviour of its
 * own.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex
{
    public class fAusbuchenWare : fEntnahmeMaterial
    {
        public fAusbuchenWare() : base()
        {
        }
    }
}
