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
    /// Interface for Liste of AnlUstStammView.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel(WindowModality.Modal, false)]
    public partial interface IAnlUstStammViewList :
        IList<IAnlUstStammView>,
        IExtendedMappedDataObjectList<IAnlUstStammView>
    {
        IAnlUstStammView NewAnlUstStammView();
        new IAnlUstStammViewList Clone();
        new IAnlUstStammViewList Copy();
        bool Equals( IAnlUstStammViewList obj );
    }
    #endregion
}
