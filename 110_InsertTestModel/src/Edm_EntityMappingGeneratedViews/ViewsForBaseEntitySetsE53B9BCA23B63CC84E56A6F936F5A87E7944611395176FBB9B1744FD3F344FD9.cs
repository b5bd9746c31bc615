/*
 * Supplies Entity Framework with six prebuilt mapping views between the conceptual container MyCtx
 * and the store container CodeFirstDatabase. The runtime reads ViewCount and asks GetViewAt for
 * each index, and every view comes back as a pair of extent name and Entity SQL query. Each of the
 * three tables has two views: one builds store rows from conceptual entities, and the other builds
 * entities from store rows. Every column is copied one-to-one with no renaming or filtering.
 */
namespace Edm_EntityMappingGeneratedViews
{

    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Mapping;
    
    public sealed class ViewsForBaseEntitySetsE53B9BCA23B63CC84E56A6F936F5A87E7944611395176FBB9B1744FD3F344FD9 : EntityViewContainer
    {
        public ViewsForBaseEntitySetsE53B9BCA23B63CC84E56A6F936F5A87E7944611395176FBB9B1744FD3F344FD9()
        {
            this.EdmEntityContainerName = "MyCtx";
            this.StoreEntityContainerName = "CodeFirstDatabase";
            // Entity Framework compares both hashes against hashes it computes over the current
            // mapping. Once the model or mapping changes they stop matching, so the views must be
            // generated again rather than edited by hand.
            this.HashOverMappingClosure = "91fd8e0ee09dda2ec37a29eacc102c8216e9b9f3a519e8851582b15a73b23978";
            this.HashOverAllExtentViews = "936895c9372c92016125f98a88728636c160d081737a63f5c87e6170740b6a3b";
            // Must equal the number of indexes GetViewAt accepts, 0 through 5. Raising it without
            // adding a matching branch sends the runtime into the IndexOutOfRangeException.
            this.ViewCount = 6;
        }
    
        /// <summary>
        /// The indexes are not grouped by table. MY_MEU uses 0 and 1, PARENT_TT uses 2 and 4, and
        /// DETAIL_TT uses 3 and 5.
        /// </summary>
        protected override KeyValuePair<string, string> GetViewAt(int index)
        {
            if (index == 0) { return this.GetView0(); }
            if (index == 1) { return this.GetView1(); }
            if (index == 2) { return this.GetView2(); }
            if (index == 3) { return this.GetView3(); }
            if (index == 4) { return this.GetView4(); }
            if (index == 5) { return this.GetView5(); }
            throw new IndexOutOfRangeException();    
        }
    
        private KeyValuePair<string, string> GetView0()
        {
           // The key names the extent the query fills: here the store table MY_MEU, read from the
           // conceptual set MyCtx.MY_MEU. The _from0 column is selected but never passed to the
           // constructor.
           return new KeyValuePair<string, string>(
                "CodeFirstDatabase.MY_MEU", 
                @"
    SELECT VALUE -- Constructing MY_MEU
        [CodeFirstDatabaseSchema.MY_MEU](T1.[MY_MEU.ID_MY_MEU], T1.[MY_MEU.ID_MY_MEU_SUP], T1.[MY_MEU.DESCRIPTION])
    FROM (
        SELECT 
            T.ID_MY_MEU AS [MY_MEU.ID_MY_MEU], 
            T.ID_MY_MEU_SUP AS [MY_MEU.ID_MY_MEU_SUP], 
            T.DESCRIPTION AS [MY_MEU.DESCRIPTION], 
            True AS _from0
        FROM MyCtx.MY_MEU AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView1()
        {
           // This is the reverse of GetView0. Conceptual MY_MEU entities are built from the store
           // table using the same three columns.
           return new KeyValuePair<string, string>(
                "MyCtx.MY_MEU", 
                @"
    SELECT VALUE -- Constructing MY_MEU
        [InsertTestModel.MY_MEU](T1.[MY_MEU.ID_MY_MEU], T1.[MY_MEU.ID_MY_MEU_SUP], T1.[MY_MEU.DESCRIPTION])
    FROM (
        SELECT 
            T.ID_MY_MEU AS [MY_MEU.ID_MY_MEU], 
            T.ID_MY_MEU_SUP AS [MY_MEU.ID_MY_MEU_SUP], 
            T.DESCRIPTION AS [MY_MEU.DESCRIPTION], 
            True AS _from0
        FROM CodeFirstDatabase.MY_MEU AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView2()
        {
           return new KeyValuePair<string, string>(
                "CodeFirstDatabase.PARENT_TT", 
                @"
    SELECT VALUE -- Constructing PARENT_TT
        [CodeFirstDatabaseSchema.PARENT_TT](T1.[PARENT_TT.ID_PARENT_TT], T1.[PARENT_TT.DESC_PAR])
    FROM (
        SELECT 
            T.ID_PARENT_TT AS [PARENT_TT.ID_PARENT_TT], 
            T.DESC_PAR AS [PARENT_TT.DESC_PAR], 
            True AS _from0
        FROM MyCtx.PARENT_TT AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView3()
        {
           // DETAIL_TT carries two parent key columns, ID_PARENT_TT and ID_PARENT_TT_REL. Both are
           // copied as plain columns, so both parent links reach the store unchanged.
           return new KeyValuePair<string, string>(
                "CodeFirstDatabase.DETAIL_TT", 
                @"
    SELECT VALUE -- Constructing DETAIL_TT
        [CodeFirstDatabaseSchema.DETAIL_TT](T1.[DETAIL_TT.ID_DETAIL_TT], T1.[DETAIL_TT.DESC_DET], T1.[DETAIL_TT.ID_PARENT_TT], T1.[DETAIL_TT.ID_PARENT_TT_REL])
    FROM (
        SELECT 
            T.ID_DETAIL_TT AS [DETAIL_TT.ID_DETAIL_TT], 
            T.DESC_DET AS [DETAIL_TT.DESC_DET], 
            T.ID_PARENT_TT AS [DETAIL_TT.ID_PARENT_TT], 
            T.ID_PARENT_TT_REL AS [DETAIL_TT.ID_PARENT_TT_REL], 
            True AS _from0
        FROM MyCtx.DETAIL_TT AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView4()
        {
           return new KeyValuePair<string, string>(
                "MyCtx.PARENT_TT", 
                @"
    SELECT VALUE -- Constructing PARENT_TT
        [InsertTestModel.PARENT_TT](T1.[PARENT_TT.ID_PARENT_TT], T1.[PARENT_TT.DESC_PAR])
    FROM (
        SELECT 
            T.ID_PARENT_TT AS [PARENT_TT.ID_PARENT_TT], 
            T.DESC_PAR AS [PARENT_TT.DESC_PAR], 
            True AS _from0
        FROM CodeFirstDatabase.PARENT_TT AS T
    ) AS T1");
        }

        private KeyValuePair<string, string> GetView5()
        {
           // This is the counterpart of GetView3. It builds DETAIL_TT entities from the store
           // table with the same four columns in the same order.
           return new KeyValuePair<string, string>(
                "MyCtx.DETAIL_TT", 
                @"
    SELECT VALUE -- Constructing DETAIL_TT
        [InsertTestModel.DETAIL_TT](T1.[DETAIL_TT.ID_DETAIL_TT], T1.[DETAIL_TT.DESC_DET], T1.[DETAIL_TT.ID_PARENT_TT], T1.[DETAIL_TT.ID_PARENT_TT_REL])
    FROM (
        SELECT 
            T.ID_DETAIL_TT AS [DETAIL_TT.ID_DETAIL_TT], 
            T.DESC_DET AS [DETAIL_TT.DESC_DET], 
            T.ID_PARENT_TT AS [DETAIL_TT.ID_PARENT_TT], 
            T.ID_PARENT_TT_REL AS [DETAIL_TT.ID_PARENT_TT_REL], 
            True AS _from0
        FROM CodeFirstDatabase.DETAIL_TT AS T
    ) AS T1");
        }
    
    }
}
