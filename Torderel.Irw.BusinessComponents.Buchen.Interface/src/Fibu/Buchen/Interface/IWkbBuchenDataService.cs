/*
 * Both methods take IContext, not Context, plus a datumBis DateTime, and return IWkbBuchenData
 * directly without a result wrapper.
 */
using System;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IWkbBuchenDataService : IFibuBuchenDataService
  {
    IWkbBuchenData GetBuchenDataVerarbeitung(IContext context, DateTime datumBis);
    IWkbBuchenData GetBuchenDataJaUeb(IContext context, DateTime datumBis);
  }
}
