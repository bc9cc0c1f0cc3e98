/*
 * Generic contract for keeping records of type T in both a local and a remote store. Callers can
 * list records, fetch them by id, save or remove them on either side, and choose between two
 * copies. It also builds table and row command strings and reads a string-keyed cache of T. No
 * call order is set here, so each implementation decides how these steps fit together.
 */
using System.Collections.Generic;
using IdeaBlade.Persistence;
using RTModels.Interface;
using System.Collections;

namespace BackOfficeV1_4.Services.Interfaces
{
    public interface IManagementService<T>
    {
        IList<T> RemoteToList(long companyCode);
        IList<T> RemoteDeltaToList(long companyCode, long lastUpdateTicks);
         IList<T> LocalToList();

         T GetBy_Id(long id);
         T GetRemoteBy_Id(long id);

         IRTModelDbResult Save(T type);
         IRTModelDbResult SaveLocal(T type);
        IRTModelDbResult RemoveLocal(T type);
         IRTModelDbResult SaveRemote(T type);
        IRTModelDbResult RemoveRemote(T type);

        T TakeLatest(T type1, T type2);
         T Copy(T type1);
         T GetLatestLocal();

        string CREATE_TABLE();
        string DROP_TABLE();
        string SELECT_ALL();
        string SELECT_ALL_BY_COMPANY_ID(long id);
        string INSERT(T type);
        string UPDATE(T type);
        string REMOVE(T type);
        bool UpdateManagedTables();

        Dictionary<string, T>  GetCacheSafely();

    }
}
