/*
 * Finds the setting record tied to a given document number with one QueryOver on the session. The
 * private model field is only an alias read inside the expression trees.
 */
using System.Threading.Tasks;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Documents
{
    public class DocumentNumberSettingRepository : HibernateRepository<DocumentNumberSetting>
    {
        private DocumentNumberSetting model;
        
        public DocumentNumberSettingRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// SingleOrDefaultAsync yields null when no setting matches the number.
        /// </summary>
        public Task<DocumentNumberSetting> FindForNumberAsync(DocumentNumber documentNumber)
        {
            return Session
                .QueryOver(() => model)
                .Where(() => model.DocumentNumber == documentNumber)
                .SingleOrDefaultAsync();
        }
    }
}
