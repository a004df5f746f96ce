/*
 * For every Ordnungsbegriff whose IsMandantBmj is true, reads rows through the data access service
 * with a fresh filter and keeps the first row. Each kept row is labelled with an Info text, and
 * the rows are returned in a result container.
 */
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
	internal class BestandsmanagerBusinessObject
	{
		private IDataAccessService dataAccessService;

		private IExtendedSqlStatementService statementService;

		private IValidationManager validationManager;

		public BestandsmanagerBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService, IValidationManager validationManager)
		{
			this.dataAccessService = dataAccessService;
			this.statementService = statementService;
			this.validationManager = validationManager;
		}

		internal ServiceResultValueErrorContainerBase<IGetrennterBestandList> GetGetrennterBestandInfo(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
		{
			IGetrennterBestand getrennterBestand = new GetrennterBestand();
			IGetrennterBestandList getrennterBestandList = new GetrennterBestandList();

			IGetrennterBestandList getrennterBestandList2 = new GetrennterBestandList();
			// The container wraps the list before it is filled, so rows added in the loop appear
			// in the returned result; an empty collection yields an empty list.
			ServiceResultValueErrorContainerBase< IGetrennterBestandList> returnValue = new ServiceResultValueErrorContainerBase< IGetrennterBestandList>(validationManager, getrennterBestandList);
			Context context;
			IFilter filter;
			foreach (Ordnungsbegriff ob in obCol)
			{
				if (ob.IsMandantBmj())
				{
					context = new Context(dbInfo, ob.MdtId, ob.Bnr, ob.Mnr, ob.Wj);

					filter = statementService.CreateFilter();

					getrennterBestandList2 = dataAccessService.Read<IGetrennterBestandList>( context, filter);
					if (getrennterBestandList2 != null && getrennterBestandList2.Count > 0)
					{
						getrennterBestand = getrennterBestandList2[0];
						getrennterBestand.Info = "";

						// A null JABearbForm counts as 0. Only value 2 sets the Info text; all
						// other rows keep an empty Info.
						if ((getrennterBestand.JABearbForm ?? 0) == 2)
						{
							getrennterBestand.Info = "getr.Bearbeitung";
						}
						getrennterBestandList.Add(getrennterBestand);
					}
				}
			}
			return returnValue;
		}
	}
}
