/*
 * Turns rows of the cysalinPayeePayee1REL table, which links two payee numbers, into SQL text for
 * the GenericADORepository base. The constructor passes the connection details to that base. Each
 * override returns a fixed statement. The select, delete and update statements filter on
 * cysalinPayeeNo and cysalinPayeeNo1, and a null value for either one leaves that filter open.
 * DeleteDataByKeys wraps the two numbers in an entity and hands it to the base Delete.
 */
using System;
using System.Security.Cryptography;
using Core.Repository;
using cyreRen.Domain;
using cyreRen.Interface;
using cyreRen.Interface.Service;
using MyLibrary;

namespace cyreRen.Repository
{
    public class  cysalinPayeePayee1RELRepository
    : GenericADORepository<cysalinPayeePayee1REL>
    , IDisposable
    , ItsbPayeePayee1RELService
    {
        /// <summary>
        /// Both arguments go straight to the base constructor, and this class keeps no state of its
        /// own.
        /// </summary>
        public cysalinPayeePayee1RELRepository(string pConnectionString, string pProviderName) : base(pConnectionString, pProviderName) { }
        protected override string SelectSQL()
        {
            // Each filter reads (column = @p OR @p IS NULL), so with @cysalinPayeeNo = 'A' and
            // @cysalinPayeeNo1 null, every row whose cysalinPayeeNo is 'A' matches, whatever its
            // cysalinPayeeNo1; WHERE 1 = 1 lets every filter begin with AND.
            string mSQL = @"
SELECT TOP 100 PERCENT *
    FROM cysalinPayeePayee1REL A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	  AND (A.cysalinPayeeNo = @cysalinPayeeNo OR @cysalinPayeeNo IS NULL)
AND (A.cysalinPayeeNo1 = @cysalinPayeeNo1 OR @cysalinPayeeNo1 IS NULL)

    ORDER BY  A.cysalinPayeeNo ,A.cysalinPayeeNo1    --A.bnkBankNo, A.bnksBankSubNo
";
            return mSQL;
        }
        protected override string SelectAnySQL(string pSELECT, string pWHERE, string pORDER)
        {
            string mSQL = @"
SELECT TOP 100 PERCENT *
    FROM cysalinPayeePayee1REL A
    WHERE 1 = 1
    ORDER BY  A.cysalinPayeeNo ,A.cysalinPayeeNo1    ---A.bnkBankNo, A.bnksBankSubNo
";
            // This text has no parameter filters; the caller's SELECT, WHERE and ORDER pieces are
            // merged into it by SelectExtension.
            return mSQL.SelectExtension(pSELECT,pWHERE,pORDER);
        }
        protected override string InsertSQL()
        {
            // Only the two key columns are inserted, so a row holds nothing but the link between
            // two payee numbers.
            string mSQL = @"
INSERT INTO cysalinPayeePayee1REL
    (
	--  bnkBankNo, bnksBankSubNo, bnksBankSubName, bnksBankSubAlias, bnksToBankSubNo
    --, bnksToBankSubDate, bnksOldName, bnksMemo, bnksCreateDate, bnksStopFlag
    --, bnksStopDate
	  cysalinPayeeNo,
cysalinPayeeNo1

	)
VALUES
    (
	--@bnkBankNo, @bnksBankSubNo, @bnksBankSubName, @bnksBankSubAlias, @bnksToBankSubNo
    --, @bnksToBankSubDate, @bnksOldName, @bnksMemo, @bnksCreateDate, @bnksStopFlag
    --, @bnksStopDate
	 @cysalinPayeeNo,
@cysalinPayeeNo1

	)
";
            return mSQL;
        }
        protected override string DeleteSQL(string pWHERE)
        {
            string mSQL = @"
DELETE A
    FROM cysalinPayeePayee1REL A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinPayeeNo = @cysalinPayeeNo OR @cysalinPayeeNo IS NULL)
AND (A.cysalinPayeeNo1 = @cysalinPayeeNo1 OR @cysalinPayeeNo1 IS NULL)

";
            // With both numbers null every filter is true and the text matches every row in the
            // table, before pWHERE is merged in.
            return mSQL.DeleteSqlExtension(pWHERE);
        }
        protected override string UpdateSQL(string pSET, string pWHERE)
        {
            string mSQL = @"
UPDATE A
    SET 
	    -- bnkBankNo = @bnkBankNo
        --,bnksBankSubNo = @bnksBankSubNo
        --,bnksBankSubName = @bnksBankSubName
        --,bnksBankSubAlias = @bnksBankSubAlias
        --,bnksToBankSubNo = @bnksToBankSubNo
        --,bnksToBankSubDate = @bnksToBankSubDate
        --,bnksOldName = @bnksOldName
        --,bnksMemo = @bnksMemo
        --,bnksCreateDate = @bnksCreateDate
        --,bnksStopFlag = @bnksStopFlag
        --,bnksStopDate = @bnksStopDate
		cysalinPayeeNo = COALESCE(@cysalinPayeeNo, A.cysalinPayeeNo),
cysalinPayeeNo1 = COALESCE(@cysalinPayeeNo1, A.cysalinPayeeNo1)


    FROM cysalinPayeePayee1REL A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinPayeeNo = @cysalinPayeeNo OR @cysalinPayeeNo IS NULL)
AND (A.cysalinPayeeNo1 = @cysalinPayeeNo1 OR @cysalinPayeeNo1 IS NULL)

";
            // The same parameters feed both SET and WHERE, so a matched row is written with the
            // values it was filtered on; a null number keeps the row's own value.
            return mSQL.UpdateSqlExtension(pSET,pWHERE);
        }
        /// <summary>
        /// Passing null for one number leaves that filter open in the DELETE text, so it matches
        /// every row that has the other number.
        /// </summary>
        public int DeleteDataByKeys(string ptsbPayeeNo, string ptsbPayeeNo1)
        {
            return Delete(new cysalinPayeePayee1REL { cysalinPayeeNo = ptsbPayeeNo, cysalinPayeeNo1 = ptsbPayeeNo1 }, null);
        }
    }
}
