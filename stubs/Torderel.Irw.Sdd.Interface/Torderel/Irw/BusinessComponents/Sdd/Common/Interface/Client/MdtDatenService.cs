// Stand-in for the product's master-data service over the stand-in client.
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>
    /// Reads and writes the master-data lists of the stand-in client (MdtDatenStore). A list is the
    /// whole table of the client (GetData with UseContextDates: the Context year's rows, which the list's
    /// Write stores back by their changes); Write of a set stores every list of the set and accepts its changes.
    /// </summary>
    [Service(typeof(IMdtDatenService), AddOnDemand = true)]
    public class MdtDatenService : IMdtDatenService
    {
        public IMdtDatenServiceParams GetServiceParams()
        {
            return new MdtDatenServiceParams { UseContextDates = true };
        }

        /// <summary>The data group's list of the client (AdressatIrw: the AdressatIRW list; Opos: the OposMandantendaten list).</summary>
        public ServiceResultValueBase<DataObjectSet> Get(Context context, IMdtDatenServiceParams serviceParams)
        {
            MdtDatenStore.Open(context);
            var set = new DataObjectSet();
            if (serviceParams.DataGroup == MdtDataGroup.AdressatIrw)
            {
                set.DataObjectLists.Add((DataObjectList)Read(typeof(IAdressatIRWList)));
            }
            else if (serviceParams.DataGroup == MdtDataGroup.Opos)
            {
                set.DataObjectLists.Add((DataObjectList)Read(typeof(IOposMandantendatenList)));
            }
            return new ServiceResultValueBase<DataObjectSet>(set);
        }

        /// <summary>The list of the client (UseContextDates: its rows of the Context's year, MdtDatenStore.InYear).</summary>
        public ServiceResultValueBase<T> GetData<T>(Context context, IMdtDatenServiceParams serviceParams) where T : class
        {
            MdtDatenStore.Open(context);
            return new ServiceResultValueBase<T>((T)Read(typeof(T), serviceParams.UseContextDates ? context : null));
        }

        /// <summary>A new list of the list interface over a copy of the client's table (with a Context: its year's rows).</summary>
        public static object Read(Type listInterface, Context year = null)
        {
            Type type = MdtDatenStore.FindListType(listInterface);
            if (type == null)
            {
                throw new NotSupportedException("No master-data list implements " + listInterface.FullName + ".");
            }
            string tableName = ((DataObjectList)Activator.CreateInstance(type)).Name;
            DataTable stored = MdtDatenStore.ReadYear(tableName, year);
            DataObjectList list = (DataObjectList)Activator.CreateInstance(type);
            foreach (DataRow row in stored.Rows)
            {
                list.DataContainer.ImportRow(row);
            }
            list.DataContainer.AcceptChanges();
            return list;
        }

        public ServiceResultValueBase<bool> Write(Context context, IMdtDatenServiceParams serviceParams, DataObjectSet dataObjectSet)
        {
            foreach (IDataObjectCollection list in dataObjectSet.DataObjectLists)
            {
                MdtDatenStore.Write(list.DataContainer);
            }
            dataObjectSet.AcceptChanges();
            return new ServiceResultValueBase<bool>(true);
        }

        /// <summary>The deleted bank's row becomes a stored row of the client's bank list again.</summary>
        public void UndeleteKamBank(Context context, IExtendedBankVerbindungRechnungsw bank)
        {
            var dataObject = bank as DataObject;
            if (dataObject != null)
            {
                MdtDatenStore.Open(context);
                DataTable table = MdtDatenStore.Read(dataObject.DataContainer.Table.TableName);
                table.ImportRow(dataObject.DataContainer);
                MdtDatenStore.Write(table);
            }
        }

        /// <summary>Whether the client has asset (Anlag) data: rows in its Anlagen table.</summary>
        public ServiceResultValueBase<bool> ContainsAnlagData(Context context)
        {
            MdtDatenStore.Open(context);
            DataTable table = MdtDatenStore.Data.Tables["Anlagen"];
            return new ServiceResultValueBase<bool>(table != null && table.Rows.Count > 0);
        }

        /// <summary>The FiRe master data are complete when the client has its general data and an address.</summary>
        public ServiceResultValueBase<bool> FiReStammdatenOk(Context context)
        {
            MdtDatenStore.Open(context);
            DataTable allgemein = MdtDatenStore.Data.Tables["AllgemeineMdtDaten"];
            DataTable adressat = MdtDatenStore.Data.Tables["AdressatIRWMdt"];
            return new ServiceResultValueBase<bool>(allgemein != null && allgemein.Rows.Count > 0 && adressat != null && adressat.Rows.Count > 0);
        }

        /// <summary>Every area starts before it ends, and the client has at least one area.</summary>
        public ServiceResultValueBase<bool> ValidateSectionIntegrity(Context context)
        {
            MdtDatenStore.Open(context);
            DataTable table = MdtDatenStore.Read("Bereich");
            bool valid = table.Rows.Count > 0 && table.Rows.Cast<DataRow>().All(r => (int)r["DatumVon"] <= (int)r["DatumBis"]);
            return new ServiceResultValueBase<bool>(valid);
        }
        /// <summary>
        /// Writes the changes of a list (it may hold a part of the client's table): a deleted or changed
        /// row replaces the stored row equal to its original values, an added or changed row is stored.
        /// </summary>
        ServiceResultErrorContainerRefreshInfoBase IMdtDatenService.Write(Context context, IMdtDatenServiceParams serviceParams, DataObjectList dataObjectList)
        {
            MdtDatenStore.Open(context);
            DataTable stored = MdtDatenStore.Read(dataObjectList.DataContainer.TableName);
            foreach (DataRow row in dataObjectList.DataContainer.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Modified)
                {
                    DataRow original = stored.Rows.Cast<DataRow>().FirstOrDefault(r => stored.Columns.Cast<DataColumn>()
                        .All(c => !row.Table.Columns.Contains(c.ColumnName) || Equals(r[c], row[c.ColumnName, DataRowVersion.Original])));
                    if (original != null)
                    {
                        stored.Rows.Remove(original);
                    }
                }
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    stored.ImportRow(row);
                }
            }
            MdtDatenStore.Write(stored);
            dataObjectList.AcceptChanges();
            return new ServiceResultErrorContainerRefreshInfoBase(new Torderel.Framework.Validation.ValidationManager());
        }
    }
}
