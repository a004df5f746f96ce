/*
 * IBestandsdiensteCustomFormatter of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IBestandsdiensteCustomFormatter : ICustomFormatter, IFormatProvider
    {
        string Format(string format, object arg);
        string Format(string format, object arg, IFieldData fieldMetaData);
        string Format(string format, object arg, int numericScale);
        object Parse(string fldStr, Type fldType, int numericScale);
        object Parse(string fldStr, IFieldData fieldMetaData);
    }
}
