using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity ;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

using log4net;
using CachingLayer;
using System.Configuration;
using DataAccess.Context;
using DbContext = DataAccess.Context.DbContext;
using Models.Audits;
using System.Data.Entity.Migrations;
using log4net.Appender;
using Z.EntityFramework.Plus;

namespace DataAccess.DataSource.Repo {
   // System logic for all DB objects
   public class RepositoryImp<TEntity> : IRepository<TEntity> where TEntity : class {
      /// <summary>
      /// The context is supplied by the caller and kept for the repository's lifetime. Every
      /// SaveChanges here saves whatever else is pending on that same context.
      /// </summary>
      protected readonly DbContext Context;
      // List of property that are allowed to be cached
      private static List< string > m_cacheAllowedTypes = new List<string>{
          "Models.System.PointsType",
          "Models.System.Tier",
          "Models.System.Area" , 
          "Models.System.Game" ,
          "Models.System.SpecialDay" ,
          "Models.System.PromotionItem"
      };
      /// <summary>
      /// "systemdatabase" is the named logger that every failure in this class is written to.
      /// </summary>
      private static readonly ILog dblog = LogManager.GetLogger("systemdatabase");
      private static readonly ILog vlog  = LogManager.GetLogger("verbose");
      /// <summary>
      /// Cache keys are built from the full type name, e.g. "Models.System.Tier" for the list and
      /// "Models.System.Tier-5" for the record with ID 5.
      /// </summary>
      private readonly string m_cacheKey  = string.Format("{0}", typeof(TEntity)) ; 
        /// <summary>
        /// Repository Constructor
        /// </summary>
        /// <param name="context"> Database Context</param>
      public RepositoryImp( DbContext context) {
         Context = context;
      }
      public bool TestConnection() {
          try {
            // check if there's a connection to the database
            return this.Context.Database.Exists();
          } catch( Exception  e ) {
             // A connection failure is reported as false rather than thrown, so callers cannot
             // tell a missing database from an unreachable server.
             dblog.Error("[SYSTEM-DATA-LAYER] TestConnection--> Cannot connect to the database or the database does not exist", e ) ;
             return false ;
         }
      }


      public IEnumerable<TEntity> GetAll() {
          try {
              // The full list of a cacheable type is served from the cache when present. On a miss
              // it is loaded from the database and stored.
              if (CachEnabledForType<TEntity>()) {
                  List<TEntity> list = SingletonCacheInstance.CacheInstance.GetRecord<List<TEntity>>(m_cacheKey);
                  if (list == null) {
                      List<TEntity> dblist = this.Context.Set<TEntity>().ToList();

                      // The cache write is not awaited, so the list is returned before the cache
                      // holds it. A concurrent read may still go to the database.
                      SingletonCacheInstance.CacheInstance.SetRecordAsync(m_cacheKey, dblist);
                      return dblist;
                  }
                  else
                      return list;
              }
             return this.Context.Set<TEntity>().ToList();
          } catch ( Exception e ) {
              dblog.Error("[SYSTEM-DATA-LAYER] GetAll --> Entity : " + typeof(TEntity).Name, e);
          }
          // Null is returned only when loading failed. An empty table gives an empty list.
          return null;
      }

      public TEntity Get( int id ) {
          try {
              var cacheKey = string.Format("{0}-{1}", m_cacheKey, id);
             if (CachEnabledForType<TEntity>()) {
                  TEntity record = SingletonCacheInstance.CacheInstance.GetRecord<TEntity>(cacheKey);
                  // A missing cache entry and a record that does not exist both fall through to
                  // Find. When the id does not exist, Find's null result is also passed to the
                  // cache.
                  if (record == default(TEntity)) {
                      TEntity dbrecord = this.Context.Set<TEntity>().Find(id);

                      SingletonCacheInstance.CacheInstance.SetRecordAsync(cacheKey,dbrecord) ;
                      return dbrecord;
                  }
                  else
                      return record;
              }
             return this.Context.Set<TEntity>().Find(id);
          } catch ( Exception e ) {
              dblog.Error("[SYSTEM-DATA-LAYER] Get --> Entity : " + typeof(TEntity).Name, e);
              return null;
          }
      }

      /// <summary>
      /// The predicate is a delegate, not an expression. Where therefore runs in memory after the
      /// whole table has been loaded, and every row is fetched on each call.
      /// </summary>
      public IEnumerable<TEntity> Find( Func<TEntity,bool> predicate ) {
          try {
             // The result of this statement is discarded, so it has no effect on the returned
             // value.
             this.Context.Set<TEntity>().Where(predicate).AsQueryable();
                 return this.Context.Set<TEntity>().AsQueryable().Where(predicate).ToList() ;
          } catch ( Exception e ) {
              dblog.Error("[SYSTEM-DATA-LAYER] Find --> Entity : " + typeof(TEntity).Name, e);
              return null;
          }
      }



      /// <summary>
      /// As with Find, the predicate filters in memory after the whole set is loaded. Null is
      /// returned both when nothing matches and when an error occurs.
      /// </summary>
      public TEntity First( Func<TEntity , bool> predicate) {
          try {
             return this.Context.Set<TEntity>().Where(predicate).FirstOrDefault();
          } catch ( Exception e ) {
              dblog.Error("[SYSTEM-DATA-LAYER] First --> Entity : " + typeof(TEntity).Name, e);
              return null;
          }
      }

      /// <summary>
      /// The entity is attached before the try block, so an exception thrown by Add itself reaches
      /// the caller. A failed save detaches the entity, so later saves on the context don't retry it.
      /// </summary>
      public TEntity Add( TEntity entity , bool bAudit = true) {
             this.Context.Set<TEntity>().Add( entity );
             try {
                  this.Context.SaveChanges();
                  // After a save, the cached list is dropped because it now lacks the new row. The
                  // single record is then re-cached. The entity type must have a public "ID"
                  // property, otherwise GetPropValue throws. That exception is caught after the
                  // row has already been saved.
                  if (CachEnabledForType<TEntity>()) {
                    var cacheKey = m_cacheKey + "-" + GetPropValue(entity, "ID").ToString();
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                    SingletonCacheInstance.CacheInstance.RemoveRecord(cacheKey);
                    SingletonCacheInstance.CacheInstance.SetRecordAsync(cacheKey, entity);
                  }
                return entity;
             } catch ( Exception e ) {
                this.Context.Entry(entity).State = EntityState.Detached;
                dblog.Error("[SYSTEM-DATA-LAYER] Add --> Entity : " + typeof(TEntity).Name, e);
             }
         return null;

      }


      public TEntity AddOrUpdate( TEntity entity , bool bAudit = true) {
             // AddOrUpdate matches on the entity key. Cache handling afterwards is the same as in
             // Add.
             this.Context.Set<TEntity>().AddOrUpdate(entity);
             try {
                this.Context.SaveChanges();
                if (CachEnabledForType<TEntity>()) {
                    var cacheKey = m_cacheKey + "-" + GetPropValue(entity, "ID").ToString();
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                    SingletonCacheInstance.CacheInstance.RemoveRecord(cacheKey);
                    SingletonCacheInstance.CacheInstance.SetRecordAsync(cacheKey, entity);
                }
                return entity ;
             } catch ( Exception e ) {
                this.Context.Entry(entity).State = EntityState.Detached;
                dblog.Error("[SYSTEM-DATA-LAYER] AddOrUpdate --> Entity : " + typeof(TEntity).Name, e);
             }

         return null;

      }


      /// <summary>
      /// After the save, the cached list of an allowed type is dropped because it lacks the new rows.
      /// A failed save detaches the entities.
      /// </summary>
      public bool AddRange( List< TEntity > entities , bool bAudit = true) {
             this.Context.Set< TEntity >().AddRange(entities );
             try {
                this.Context.SaveChanges();
                if (CachEnabledForType<TEntity>())
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                return true;
             } catch ( Exception e ) {
                entities.ForEach(entity => this.Context.Entry(entity).State = EntityState.Detached);
                dblog.Error("[SYSTEM-DATA-LAYER] AddRange --> Entity : " + typeof(TEntity).Name, e);
                return false;
             }
      }



      /// <summary>
      /// Change detection is switched off on the shared context for the inserts and back on when
      /// they end, and entities left unsaved by a failure are detached. Saves happen whenever i is a
      /// multiple of batchCount, including i = 0, so the first entity is saved alone. For example,
      /// with a batchCount of 100, saves run at 0, 100, 200 and then once at the end. A batchCount
      /// of 0 causes a divide-by-zero, which is caught and returned as false. Rows saved before a
      /// failure remain in the database.
      /// </summary>
      public bool BulkInsert( List<TEntity> entities , int batchCount ) {
         try {
             this.Context.Configuration.AutoDetectChangesEnabled = false ;
             for (int i = 0 ; i < entities.Count; i++) {
                this.Context.Set<TEntity>().Add(entities[i]);
                   if ( i % batchCount == 0 ) {
                     this.Context.SaveChanges();
                   }
             }
             this.Context.SaveChanges();
             return true ;
         } catch ( Exception e ) {
             entities.ForEach(entity => { if (this.Context.Entry(entity).State == EntityState.Added) this.Context.Entry(entity).State = EntityState.Detached; });
             dblog.Error("[SYSTEM-DATA-LAYER] Failed to Complete Or Add Record to BulkInsert" , e );
             return false ;
         } finally {
             this.Context.Configuration.AutoDetectChangesEnabled = true ;
         }
      }



      /// <summary>
      /// Same batching rule and change detection as BulkInsert, but using AddOrUpdate on each
      /// entity. The cache is not updated by either bulk method.
      /// </summary>
      public bool BulkInsertOrUpdate( List<TEntity> entities, int batchCount ) {
         try {
             this.Context.Configuration.AutoDetectChangesEnabled = false ;
             for (int i = 0 ; i < entities.Count; i++) {
                this.Context.Set<TEntity>().AddOrUpdate(entities[i]);
                 if( i % batchCount == 0) {
                     this.Context.SaveChanges();
                 }
             }
             this.Context.SaveChanges();
             return true ;
         } catch ( Exception e ) {
             entities.ForEach(entity => { if (this.Context.Entry(entity).State == EntityState.Added) this.Context.Entry(entity).State = EntityState.Detached; });
             dblog.Error("[SYSTEM-DATA-LAYER] Failed to Complete Or Add Record to BulkInsert" , e );
             return false ;
         } finally {
             this.Context.Configuration.AutoDetectChangesEnabled = true ;
         }      
      }



      public bool Delete(TEntity entity , bool bAudit = true) {
             try {
                     // The ID is read before anything else. An entity without an "ID" property
                     // therefore fails before any cache entry is removed or any delete is issued.
                     string id = GetPropValue(entity, "ID").ToString();

                 // Cache entries are removed before the delete is saved. If the save fails, the
                 // next read reloads them from the database.
                 if( CachEnabledForType<TEntity>()) {
                    var cacheKey = m_cacheKey + "-" + id ;
                    dblog.Info("[SYSTEM-DATA-LAYER] Delete CACHE --> Entity : " + typeof(TEntity).Name
                        + " CACHE_KEY : " + m_cacheKey);
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                    SingletonCacheInstance.CacheInstance.RemoveRecord(cacheKey);
                 }
                this.Context.Set<TEntity>().Remove(entity);
                  this.Context.SaveChanges();
             return true;
            
             } catch ( Exception e ) {
                dblog.Error("[SYSTEM-DATA-LAYER] Delete --> Entity : " + typeof(TEntity).Name, e);
             }
            return false;
        }

      /// <summary>
      /// As in Delete, the cache entries of an allowed type are removed before the save. Errors are
      /// logged and answered with false.
      /// </summary>
      public bool DeleteRange( List<TEntity> entities , bool bAudit = true) {
             try {
                 if( CachEnabledForType<TEntity>()) {
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                    entities.ForEach(entity => SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey + "-" + GetPropValue(entity, "ID").ToString()));
                 }
                 this.Context.Set<TEntity>().RemoveRange(entities);
                 this.Context.SaveChanges();
                 return true;
             } catch ( Exception e ) {
                dblog.Error("[SYSTEM-DATA-LAYER] DeleteRange --> Entity : " + typeof(TEntity).Name, e);
             }
             return false;
      }

      public bool Update( TEntity entity , bool bAudit = true ) {
          try {
                
                // As in Add, the cached full list is dropped and the single-record entry replaced.
                this.Context.Set< TEntity >().AddOrUpdate( entity );
                this.Context.SaveChanges();

                if (CachEnabledForType<TEntity>()) {
                    var cacheKey = m_cacheKey + "-" + GetPropValue(entity, "ID").ToString();
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                    SingletonCacheInstance.CacheInstance.RemoveRecord(cacheKey);
                    SingletonCacheInstance.CacheInstance.SetRecordAsync(cacheKey, entity);
                }
               return true;
            } catch ( Exception e ) {
                dblog.Error("[SYSTEM-DATA-LAYER] Update --> Entity : " + typeof(TEntity).Name , e );
            }
            return false ;  
      }

        /// <summary>
        /// The predicate and bAudit are not used. The entity is marked Modified as a whole, so
        /// every column is written from its current values. As in Update, the cached list and the
        /// record's entry of an allowed type are dropped.
        /// </summary>
        public bool SoftDelete(TEntity entity, System.Func<TEntity, bool> predicate , bool bAudit = true) {
            try {
                Context.Entry<TEntity>(entity).State = EntityState.Modified;
                Context.SaveChanges();
                if (CachEnabledForType<TEntity>()) {
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey);
                    SingletonCacheInstance.CacheInstance.RemoveRecord(m_cacheKey + "-" + GetPropValue(entity, "ID").ToString());
                }
                return true;
            } catch ( Exception e ) {
                dblog.Error("[SYSTEM-DATA-LAYER] SoftDelete --> Entity : " + typeof(TEntity).Name , e );
            }
        return false;      
      }


        /// <summary>
        /// The SQL text is run exactly as given, with no parameters. On failure the full query text
        /// is written to the log.
        /// </summary>
        public IEnumerable<T> SqlList<T>(string sqlQuery) {
            try {
                var result = this.Context.Database.SqlQuery<T>(sqlQuery).ToList() ;
                return result;
            } catch ( Exception e ) {
            dblog.Error("[SYSTEM-DATA-LAYER] SqlList Failed to execute query or map results : " + sqlQuery, e);
            }
        return null;      
        }

        /// <summary>
        /// Runs the SQL text as SqlList does and returns its one row mapped to T, or the default when
        /// there is none or the query fails.
        /// </summary>
        public T SqlSingle<T>( string sqlQuery) {
            try {
                return this.Context.Database.SqlQuery<T>(sqlQuery).SingleOrDefault();
            } catch ( Exception e ) {
            dblog.Error("[SYSTEM-DATA-LAYER] SqlSingle Failed to execute query or map results : " + sqlQuery, e);
            }
        return default(T);
        }


      /// <summary>
      /// Caching applies only when a cache instance and its configuration exist, the first caching
      /// instance has SystemObjectCache enabled, and the type's full name is in the allowed list,
      /// compared without regard to case.
      /// </summary>
      private bool CachEnabledForType<T>() {
          if( m_cacheAllowedTypes == null) {
              return false;
          }

          if( m_cacheAllowedTypes.Count == 0 ) {
              return false;
          }


          if( SingletonCacheInstance.CacheInstance == null) {
              return false;
          }

          if( SingletonCacheInstance.CacheInstance.Configuration == null ) {
              return false ;
          }
          if( SingletonCacheInstance.CacheInstance.Configuration.CachingInstances == null ) {
              return false ;
          }

          if( SingletonCacheInstance.CacheInstance.Configuration.CachingInstances.Count == 0 ) {
              return false ;
          }
          if( SingletonCacheInstance.CacheInstance.Configuration.CachingInstances[0].SystemObjectCache == false ) {
              return false ;
          }


          string typeValueString = typeof(T).ToString().ToUpper() ; 
          return m_cacheAllowedTypes.Where(t => t.ToUpper() == typeValueString).FirstOrDefault() != null;
      }


      /// <summary>
      /// Throws NullReferenceException when src is null or when the property does not exist.
      /// </summary>
      public static object GetPropValue(object src, string propName) {
            return src.GetType().GetProperty(propName).GetValue(src, null);
        }
   }
}
