// Stand-in for the product's generated AdressatIRWMdt data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AdressatIRWMdt : MdtDatenObject<IAdressatIRWMdt>, IAdressatIRWMdt
    {
        public System.Guid AdressatId
        {
            get { return GetValue<System.Guid>("AdressatId"); }
            set { SetValue("AdressatId", value); }
        }

        public string UnternehmensformID
        {
            get { return GetValue<string>("UnternehmensformID"); }
            set { SetValue("UnternehmensformID", value); }
        }

        public string UnternehmensformKurz
        {
            get { return GetValue<string>("UnternehmensformKurz"); }
            set { SetValue("UnternehmensformKurz", value); }
        }

        public string UnternehmensformLang
        {
            get { return GetValue<string>("UnternehmensformLang"); }
            set { SetValue("UnternehmensformLang", value); }
        }

        public short? UnternehmensformTyp
        {
            get { return GetValue<short?>("UnternehmensformTyp"); }
            set { SetValue("UnternehmensformTyp", value); }
        }

        public string BranchenschluesselWZ2008
        {
            get { return GetValue<string>("BranchenschluesselWZ2008"); }
            set { SetValue("BranchenschluesselWZ2008", value); }
        }

        public string BranchenschluesselWZ
        {
            get { return GetValue<string>("BranchenschluesselWZ"); }
            set { SetValue("BranchenschluesselWZ", value); }
        }

        public IAdressatIRWMdt Copy()
        {
            return (IAdressatIRWMdt)CopyObject();
        }
    }
}
