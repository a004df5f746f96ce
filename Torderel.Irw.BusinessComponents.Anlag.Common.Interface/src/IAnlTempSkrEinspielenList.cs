using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torderel.Framework;
using Torderel.Framework.MVC;
using Torderel.Framework.MVC.Metadata;
using Torderel.Framework.Data.DataContracts;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using System.CodeDom;
using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Interface - public

    /// <summary>
    /// Interface for Liste of AnlTempSkrEinspielen.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel(WindowModality.Modal, false)]
    public partial interface IAnlTempSkrEinspielenList :
        IList<IAnlTempSkrEinspielen>,
        IExtendedMappedDataObjectList<IAnlTempSkrEinspielen>
    {
        IAnlTempSkrEinspielen NewAnlTempSkrEinspielen();
        new IAnlTempSkrEinspielenList Clone();
        new IAnlTempSkrEinspielenList Copy();
        bool Equals( IAnlTempSkrEinspielenList obj );
    }
    #endregion
}
