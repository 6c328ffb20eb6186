/*
 * Declares the data operations that a repository offers for a single entity type: reads, writes,
 * bulk loads, deletes and raw SQL queries.
 */
using System;
using System.Collections.Generic;

namespace DataAccess.DataSource.Repo
{
    public interface IRepository<TEntity> where TEntity : class
    {
        bool TestConnection();
        IEnumerable<TEntity> GetAll();
        TEntity Get(int id);
        TEntity First(Func<TEntity, bool> predicate);
        IEnumerable<TEntity> Find(Func<TEntity, bool> predicate);

        /// <summary>
        /// Most write methods take bAudit, which defaults to true, and return the saved entity or a
        /// bool rather than throwing on a false result.
        /// </summary>
        TEntity Add(TEntity entity, bool bAudit = true);
        bool AddRange(List<TEntity> entities, bool bAudit = true);
        TEntity AddOrUpdate(TEntity entity, bool bAudit = true);
        /// <summary>
        /// The bulk methods take a batchCount and have no bAudit flag, unlike the single and range
        /// writes.
        /// </summary>
        bool BulkInsertOrUpdate(List<TEntity> entities, int batchCount);
        bool BulkInsert(List<TEntity> entities, int batchCount);
        bool Update(TEntity entity, bool bAudit = true);
        bool Delete(TEntity entity, bool bAudit = true);
        bool DeleteRange(List<TEntity> entities, bool bAudit = true);
        bool SoftDelete(TEntity enity, Func<TEntity, bool> predicate, bool bAudit=true);

        /// <summary>
        /// Takes raw SQL text and returns the results typed as T, which may differ from TEntity.
        /// </summary>
        IEnumerable<T> SqlList<T>(string sqlQuery);
        T SqlSingle<T>(string sqlQuery);
    }
}
