/*
 * Keeps one shared unit of work per factory instance, so nested Create calls reuse one NHibernate
 * session instead of opening new ones. Create either hands back the live item with its
 * SubscribersCount raised or builds a new item, whose constructor opens the session and may begin
 * a transaction. Each caller disposes what Create returned. Only the disposal that brings the
 * count to zero commits or rolls back and closes the session. For that disposal to commit,
 * Complete must be called while the holder is the only subscriber left.
 */
using System;
using System.Data;
using NHibernate;

namespace ZalmeMex.Infrastructure.DataAccess.Hibernate
{
    public class UnitOfWorkFactory
    {
        private readonly ISessionFactory _sessionFactory;
        private UnitOfWorkItem _unitOfWork;

        public UnitOfWorkFactory(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }


        public UnitOfWorkItem Create(bool readOnly = false,bool inTransaction = true,IsolationLevel? isolationLevel = null)
        {
            // A writable unit of work always runs in a transaction; only read-only work may skip
            // one.
            if (!inTransaction && !readOnly)
            {
                inTransaction = true;
            }

            // An item whose Session was nulled by its final Dispose is dropped, so the next call
            // opens a fresh one.
            if (_unitOfWork?.Session == null)
            {
                _unitOfWork = null;
            }

            if (_unitOfWork != null)
            {
                // A nested request takes the outer item's settings as they are, and its own
                // readOnly, inTransaction and isolationLevel are ignored. The only refused case is
                // read-write nested in read-only.
                if (_unitOfWork.ReadOnly)
                {
                    if (!readOnly)
                    {
                        throw new InvalidOperationException("Cannot start write-and-read UnitOfWork nested in read-only UnitOfWork");
                    }
                }
                _unitOfWork.SubscribersCount++;
                return _unitOfWork;
            }

            _unitOfWork = new UnitOfWorkItem(_sessionFactory,readOnly,inTransaction,isolationLevel);
            return _unitOfWork;
        }

        /// <summary>
        /// Returns null before the first Create, and after the last Dispose it returns the spent
        /// item with a null Session.
        /// </summary>
        public UnitOfWorkItem Get()
        {
            return _unitOfWork;
        }
    }

    public class UnitOfWorkItem: IDisposable
    {
        public bool ReadOnly { get; }
        public bool InTransaction { get; }
        public ISession Session { get; set; }
        public int SubscribersCount { get; set; }
        public bool Completed { get; set; }

        public UnitOfWorkItem(ISessionFactory sessionFactory, bool readOnly, bool inTransaction, IsolationLevel? isolationLevel = null)
        {
            ReadOnly = readOnly;
            InTransaction = inTransaction;
            SubscribersCount = 1;

            Session = sessionFactory.OpenSession();
            if (readOnly)
            {
                // Read-only sessions load entities as read-only and never flush, so changes are
                // not written.
                Session.DefaultReadOnly = true;
                Session.FlushMode = FlushMode.Never;
            }
            if (inTransaction)
            {
                if (isolationLevel.HasValue)
                {
                    Session.Transaction.Begin(isolationLevel.Value);
                }
                else
                {
                    Session.Transaction.Begin();
                }
            }
        }

        public void Dispose()
        {
            try
            {
                if (Session == null)
                {
                    throw new InvalidOperationException(
                        "There no session in this thread - probably UnitOfWork has been already Disposed");
                }

                SubscribersCount--;
                // Example: an outer and one nested Create give a count of 2. The nested Dispose
                // drops it to 1 and returns here, leaving the session and transaction open.
                if (SubscribersCount > 0)
                {
                    //someone is still using this UnitOfWork
                    return;
                }

                // Read-only items never commit. Even with Completed set, they roll back if they
                // opened a transaction.
                if (!ReadOnly && Completed)
                {
                    Session.Transaction.Commit();
                }
                else if (InTransaction)
                {
                    Session.Transaction.Rollback();
                }
            }
            catch
            {
                Session?.Transaction?.Rollback();
                throw;
            }
            finally
            {
                // Closes the session only at the final disposal, including when commit or rollback
                // threw.
                if (SubscribersCount == 0)
                {
                    Session?.Close();
                    Session?.Dispose();
                    Session = null;
                }
            }
        }

        public void Complete()
        {
            // Example: with an outer and a nested holder the count is 2, so a nested Complete does
            // nothing. After the nested Dispose, the outer Complete sets the flag.
            if (SubscribersCount == 1)
            {
                Completed = true;
            }
        }
    }
}
