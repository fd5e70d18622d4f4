/*
 * Lists all printers and finds one by name, throwing a WmsException when the name matches no
 * printer.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class PrinterRepository : HibernateRepository<Printer>
    {
        public PrinterRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        #region QUERYING

        private Printer printerAlias;

        private IQueryOver<Printer, Printer> GetQuery()
        {
            return Session.QueryOver(() => printerAlias);
        }

        public async Task<IList<Printer>> FindAllAsync()
        {
            var criteria = GetQuery();
            // DistinctRootEntity folds repeated root rows into one Printer per entity.
            criteria.TransformUsing(Transformers.DistinctRootEntity);
            return await criteria.ListAsync();
        }

        public async Task<Printer> FindByNameOrFailAsync(string name)
        {
            var printer = await GetQuery().Where(x => x.Name == name).SingleOrDefaultAsync();
            // The missing name is passed as the message argument, so the error shows which printer
            // was asked for.
            if (printer == null) throw new WmsException(ErrorMessages.PrinterWithName0DoesNotExist, name);
            return printer;
        }

        #endregion
    }
}
