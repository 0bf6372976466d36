-- Fees setup (SchoolService and DefaultRpt): the student fees to post to the accounts (fee generation, the
-- advance fees of re-enrolled students), the accounts of a receipt, and the fee-type-wise receipt reports
-- of DefaultRpt (FeetypeWise_FeeReceipt, FeeitemwiseincomeRpt). Conventions as in 031_fees_setup_procs.sql.

-- Fee generation --------------------------------------------------------------------------------------

-- GetFeegenerate ("Feegenerate"): the live fees of the school year's students (AdmissionID 0: every
-- student) whose template line is posted on generation, each with the accounts it posts to and the
-- accounting system's id of an earlier posting (RemoteID).
CREATE FUNCTION usp_sch_feegenerate_select(admissionid bigint, schoolyearid integer, createdby integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("StudentfeeinfoID" integer, "AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar,
    "Firstname" varchar, "Lastname" varchar, "FeetemplateID" integer, "FeetypeID" smallint, "Feetype" varchar,
    "CollectionscheduleID" integer, "Collectionschedule" varchar, "Amounttopay" numeric,
    "Feegeneratedebitaccount" varchar, "Feegeneratecreditaccount" varchar, "RemoteID" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT f.studentfeeinfoid, f.admissionid, a.studentid, a.enrollmentno, s.firstname, s.lastname, f.feetemplateid,
           f.feetypeid, ft.name, f.collectionscheduleid, cs.name, f.amounttopay, d.feegeneratedebitaccount,
           d.feegeneratecreditaccount, f.remoteid
    FROM studentfeeinfo f
    JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid AND d.feegenerate
    JOIN admission a ON a.admissionid = f.admissionid
    JOIN student s ON s.studentid = a.studentid
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
    WHERE NOT f.cancelledentry
      AND (admissionid = 0 OR f.admissionid = admissionid)
      AND (schoolyearid = 0 OR f.schoolyearid = schoolyearid)
    ORDER BY s.firstname, s.lastname, f.admissionid, cs.schedulestartdate, ft.name;
END $$;

-- GetAdvanceFeeStudentReenroll ("Feegenerate"): for the students re-enrolled into the school year, what
-- they paid of the year's fees before the year began (Feeamount), by fee, with the accounts the fee
-- posts to on generation.
CREATE FUNCTION usp_sch_feegeneratereenroll_select(admissionid bigint, schoolyearid integer, createdby integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("StudentfeeinfoID" integer, "AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar,
    "Firstname" varchar, "Lastname" varchar, "FeetypeID" smallint, "Feetype" varchar, "Feeamount" numeric,
    "Feegeneratedebitaccount" varchar, "Feegeneratecreditaccount" varchar, "RemoteID" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT f.studentfeeinfoid, f.admissionid, a.studentid, a.enrollmentno, s.firstname, s.lastname, f.feetypeid,
           ft.name, sum(rd.feeamount), d.feegeneratedebitaccount, d.feegeneratecreditaccount, f.remoteid
    FROM deenroll de
    JOIN admission a ON a.admissionid = de.reenrolladmissionid
    JOIN student s ON s.studentid = a.studentid
    JOIN schoolyear y ON y.schoolyearid = a.schoolyearid
    JOIN academicyear ay ON ay.academicyearid = y.academicyearid
    JOIN studentfeeinfo f ON f.admissionid = a.admissionid AND NOT f.cancelledentry
    LEFT JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    JOIN feereceiptdetail rd ON rd.studentfeeinfoid = f.studentfeeinfoid
    JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid AND NOT r.cancelledentry AND r.receiptdate < ay.fromdate
    WHERE de.reenroll
      AND (admissionid = 0 OR a.admissionid = admissionid)
      AND (schoolyearid = 0 OR a.schoolyearid = schoolyearid)
    GROUP BY f.studentfeeinfoid, f.admissionid, a.studentid, a.enrollmentno, s.firstname, s.lastname, f.feetypeid,
             ft.name, d.feegeneratedebitaccount, d.feegeneratecreditaccount, f.remoteid
    ORDER BY s.firstname, s.lastname, f.admissionid, ft.name;
END $$;

-- UpdateFeeReceiptAccount: the account and instrument particulars of a receipt.
CREATE FUNCTION usp_sch_feereceipt_update_account(feereceiptid integer, acsubdivisionid integer, accountid integer,
    receiptdate timestamp, instrumenttypeid tinyint, instrumentnumber text, instrumentdate timestamp,
    bankname text, remark text, referencenumber text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feereceipt AS r SET acsubdivisionid = acsubdivisionid, accountid = accountid,
        receiptdate = receiptdate, instrumenttypeid = instrumenttypeid, instrumentnumber = instrumentnumber,
        instrumentdate = instrumentdate, bankname = bankname, remark = remark, referencenumber = referencenumber,
        modifyby = createdby, modifydate = now()
    WHERE r.feereceiptid = feereceiptid RETURNING r.feereceiptid;
END $$;

-- Fee-type-wise receipts ------------------------------------------------------------------------------

-- The receipts the receipt reports' filters name. Ids of 0, '' and 1900-01-01 filter nothing; number and
-- date pairs are ranges (an open end where 0 / 1900-01-01); the flag pairs filter unless their Showall
-- ("Shoall"); Boardclass as sch_fees_boardclasses, Division, Admissionstatus, Instrumenttype, Receipttype
-- and Feetype are lists of ids (a receipt with a line of one of the fee types); Area and Address are
-- parts of one of the student's addresses. A receipt counts as cleared once it has a clearance date (cash
-- at once). UserID and Columns filter nothing.
CREATE FUNCTION sch_fees_receipts(feereceiptid integer, admissionid bigint, studentid bigint, schoolyearid integer,
    acsubdivisionid integer, accountid integer, enrollmentno text, applicationno text, firstname text,
    lastname text, fromreceiptnumber integer, toreceiptnumber integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, clearedreceipts boolean, shoallclearedreceipts boolean,
    chequebounced boolean, shoallchequebounced boolean, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromentrydate timestamp, toentrydate timestamp,
    boardclass text, division text, admissionstatus text, instrumenttype text, receipttype text, feetype text,
    area text, address text, frommodifydate timestamp, tomodifydate timestamp)
RETURNS SETOF integer LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.feereceiptid
    FROM feereceipt r
    LEFT JOIN admission a ON a.admissionid = r.admissionid
    LEFT JOIN student s ON s.studentid = coalesce(r.studentid, a.studentid)
    LEFT JOIN feereceipt adj ON adj.feereceiptid = r.adjustedfeereceiptid
    WHERE (feereceiptid = 0 OR r.feereceiptid = feereceiptid)
      AND (admissionid = 0 OR r.admissionid = admissionid)
      AND (studentid = 0 OR s.studentid = studentid)
      AND (schoolyearid = 0 OR r.schoolyearid = schoolyearid)
      AND (acsubdivisionid = 0 OR r.acsubdivisionid = acsubdivisionid)
      AND (accountid = 0 OR r.accountid = accountid)
      AND (coalesce(enrollmentno, '') = '' OR a.enrollmentno ILIKE '%' || enrollmentno || '%')
      AND (coalesce(applicationno, '') = '' OR a.applicationno ILIKE '%' || applicationno || '%')
      AND (coalesce(firstname, '') = '' OR s.firstname ILIKE '%' || firstname || '%')
      AND (coalesce(lastname, '') = '' OR s.lastname ILIKE '%' || lastname || '%')
      AND (fromreceiptnumber = 0 OR nullif(regexp_replace(r.receiptnumber, '[^0-9]', '', 'g'), '')::bigint >= fromreceiptnumber)
      AND (toreceiptnumber = 0 OR nullif(regexp_replace(r.receiptnumber, '[^0-9]', '', 'g'), '')::bigint <= toreceiptnumber)
      AND (coalesce(fromreceiptdate, '1900-01-01') = '1900-01-01' OR r.receiptdate::date >= fromreceiptdate::date)
      AND (coalesce(toreceiptdate, '1900-01-01') = '1900-01-01' OR r.receiptdate::date <= toreceiptdate::date)
      AND (coalesce(instrumentnumber, '') = '' OR r.instrumentnumber ILIKE '%' || instrumentnumber || '%')
      AND (coalesce(frominstrumentdate, '1900-01-01') = '1900-01-01' OR r.instrumentdate::date >= frominstrumentdate::date)
      AND (coalesce(toinstrumentdate, '1900-01-01') = '1900-01-01' OR r.instrumentdate::date <= toinstrumentdate::date)
      AND (coalesce(frominstrumentclearancedate, '1900-01-01') = '1900-01-01'
           OR r.instrumentclearancedate::date >= frominstrumentclearancedate::date)
      AND (coalesce(toinstrumentclearancedate, '1900-01-01') = '1900-01-01'
           OR r.instrumentclearancedate::date <= toinstrumentclearancedate::date)
      AND (coalesce(bankname, '') = '' OR r.bankname ILIKE '%' || bankname || '%')
      AND (coalesce(remark, '') = '' OR r.remark ILIKE '%' || remark || '%')
      AND (coalesce(referencenumber, '') = '' OR r.referencenumber ILIKE '%' || referencenumber || '%')
      AND (coalesce(adjustedfeereceiptnumber, '') = '' OR adj.receiptnumber = adjustedfeereceiptnumber)
      AND (shoallclearedreceipts
           OR (r.instrumenttypeid = 1 OR r.instrumentclearancedate IS NOT NULL) = clearedreceipts)
      AND (shoallchequebounced OR r.checkbounce = chequebounced)
      AND (shoallpostedtotally OR r.postedtotally = postedtotally)
      AND (shoallcancelledentry OR r.cancelledentry = cancelledentry)
      AND (coalesce(fromentrydate, '1900-01-01') = '1900-01-01' OR r.createdate::date >= fromentrydate::date)
      AND (coalesce(toentrydate, '1900-01-01') = '1900-01-01' OR r.createdate::date <= toentrydate::date)
      AND (coalesce(boardclass, '') = '' OR a.boardclassid IN (SELECT x.boardclassid
                                                               FROM sch_fees_boardclasses(0, boardclass) x))
      AND (sch_fees_ids(division) = '{}' OR EXISTS (
            SELECT 1 FROM admissiondivision ad
            JOIN boardclassdivision bd ON bd.boardclassdivisionid = ad.boardclassdivisionid
            WHERE ad.admissionid = a.admissionid AND ad.isactive AND bd.divisionid = ANY (sch_fees_ids(division))))
      AND (sch_fees_ids(admissionstatus) = '{}' OR a.admissionstatusid = ANY (sch_fees_ids(admissionstatus)))
      AND (sch_fees_ids(instrumenttype) = '{}' OR r.instrumenttypeid = ANY (sch_fees_ids(instrumenttype)))
      AND (sch_fees_ids(receipttype) = '{}' OR r.receipttypeid = ANY (sch_fees_ids(receipttype)))
      AND (sch_fees_ids(feetype) = '{}' OR EXISTS (
            SELECT 1 FROM feereceiptdetail rd LEFT JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid
            WHERE rd.feereceiptid = r.feereceiptid
              AND coalesce(f.feetypeid, rd.feetypeid) = ANY (sch_fees_ids(feetype))))
      AND (coalesce(area, '') = '' OR EXISTS (SELECT 1 FROM studentaddress sa
            WHERE sa.studentid = s.studentid AND sa.area ILIKE '%' || area || '%'))
      AND (coalesce(address, '') = '' OR EXISTS (SELECT 1 FROM studentaddress sa
            WHERE sa.studentid = s.studentid AND sa.address ILIKE '%' || address || '%'))
      AND (coalesce(frommodifydate, '1900-01-01') = '1900-01-01' OR r.modifydate::date >= frommodifydate::date)
      AND (coalesce(tomodifydate, '1900-01-01') = '1900-01-01' OR r.modifydate::date <= tomodifydate::date);
END $$;

-- The receipt report of DefaultRpt FeetypeWise_FeeReceipt ("FeeReceipt"): one row per fee a receipt paid
-- (the fees of the Feetype list where it names any; a receipt with no such line: one row), with the
-- receipt, the student and their class, and what the line paid against what was due.
CREATE FUNCTION usp_sch_feereceipt_feetypewise(feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, acsubdivisionid integer, accountid integer, enrollmentno text, applicationno text,
    firstname text, lastname text, fromreceiptnumber integer, toreceiptnumber integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, clearedreceipts boolean, shoallclearedreceipts boolean,
    chequebounced boolean, shoallchequebounced boolean, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromentrydate timestamp, toentrydate timestamp,
    userid bigint, boardclass text, division text, admissionstatus text, instrumenttype text, receipttype text,
    feetype text, columns text, area text, address text, frommodifydate timestamp, tomodifydate timestamp,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("FeereceiptID" integer, "Receiptnumber" varchar, "Receiptdate" timestamp, "AdmissionID" bigint,
    "StudentID" bigint, "EnrollmentNo" varchar, "ApplicationNo" varchar, "Firstname" varchar, "Lastname" varchar,
    "Fathername" varchar, "Mothername" varchar, "Name" text, "Gender" varchar, "Boardname" varchar,
    "Classname" varchar, "Divisionname" varchar, "Grade" text, "InstrumenttypeID" smallint,
    "Instrumenttype" varchar, "Instrumentnumber" varchar, "Bankname" varchar, "ReceipttypeID" smallint,
    "Receipttype" varchar, "ReceiptRemark" varchar, "Referencenumber" varchar, "Adjustedfeereceiptnumber" varchar,
    "Cancelledentry" boolean, "Postedtotally" boolean, "Checkbounce" boolean, "TotalReceivedAmount" numeric,
    "DetailFeetypeID" smallint, "DetailFeetype" varchar, "CollectionscheduleID" integer,
    "Collectionschedule" varchar, "Amounttopay" numeric, "Finetopay" numeric, "Feeamount" numeric,
    "Fineamount" numeric, "Amountreceived" numeric, "DetailRemark" varchar, "Collectiondebitaccount" varchar,
    "Collectioncreditaccount" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.feereceiptid, r.receiptnumber, r.receiptdate, r.admissionid, s.studentid, a.enrollmentno, a.applicationno,
           s.firstname, s.lastname, s.fathername, s.mothername, concat_ws(' ', s.firstname, s.lastname), s.gender,
           b.boardname, c.classname, dv.divisionname, concat_ws(' ', b.boardname, c.classname, dv.divisionname),
           r.instrumenttypeid, it.instrumenttype, r.instrumentnumber, r.bankname, r.receipttypeid, rt.receipttype,
           r.remark, r.referencenumber, adj.receiptnumber, r.cancelledentry, r.postedtotally, r.checkbounce,
           r.amountreceived, ft.feetypeid, ft.name, cs.collectionscheduleid, cs.name, rd.amounttopay, rd.finetopay,
           rd.feeamount, rd.fineamount, coalesce(rd.feeamount + rd.fineamount, r.amountreceived), rd.remark,
           d.collectiondebitaccount, d.collectioncreditaccount
    FROM feereceipt r
    LEFT JOIN admission a ON a.admissionid = r.admissionid
    LEFT JOIN student s ON s.studentid = coalesce(r.studentid, a.studentid)
    LEFT JOIN boardclass bc ON bc.boardclassid = a.boardclassid
    LEFT JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
    LEFT JOIN board b ON b.boardid = yb.boardid
    LEFT JOIN class c ON c.classid = bc.classid
    LEFT JOIN LATERAL (SELECT v.divisionname FROM admissiondivision ad
                       JOIN boardclassdivision bd ON bd.boardclassdivisionid = ad.boardclassdivisionid
                       JOIN division v ON v.divisionid = bd.divisionid
                       WHERE ad.admissionid = a.admissionid AND ad.isactive
                       ORDER BY ad.fromdate DESC NULLS LAST LIMIT 1) dv ON true
    JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
    JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
    LEFT JOIN feereceipt adj ON adj.feereceiptid = r.adjustedfeereceiptid
    LEFT JOIN (feereceiptdetail rd LEFT JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid)
           ON rd.feereceiptid = r.feereceiptid
          AND (sch_fees_ids(feetype) = '{}' OR coalesce(f.feetypeid, rd.feetypeid) = ANY (sch_fees_ids(feetype)))
    LEFT JOIN feetype ft ON ft.feetypeid = coalesce(f.feetypeid, rd.feetypeid)
    LEFT JOIN collectionschedule cs ON cs.collectionscheduleid = coalesce(f.collectionscheduleid, rd.collectionscheduleid)
    LEFT JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid
    WHERE r.feereceiptid IN (SELECT sch_fees_receipts(feereceiptid, admissionid, studentid, schoolyearid,
              acsubdivisionid, accountid, enrollmentno, applicationno, firstname, lastname, fromreceiptnumber,
              toreceiptnumber, fromreceiptdate, toreceiptdate, instrumentnumber, frominstrumentdate, toinstrumentdate,
              frominstrumentclearancedate, toinstrumentclearancedate, bankname, remark, referencenumber,
              adjustedfeereceiptnumber, clearedreceipts, shoallclearedreceipts, chequebounced, shoallchequebounced,
              postedtotally, shoallpostedtotally, cancelledentry, shoallcancelledentry, fromentrydate, toentrydate,
              boardclass, division, admissionstatus, instrumenttype, receipttype, feetype, area, address,
              frommodifydate, tomodifydate))
    ORDER BY r.receiptdate, r.feereceiptid, cs.schedulestartdate, ft.name;
END $$;

-- The custom receipt report of DefaultRpt FeeitemwiseincomeRpt ("CustomDB"): one row per receipt the
-- filters (as sch_fees_receipts) name, with the columns ColumnName asks for, in its order and named as it
-- names them. ColumnName is a list of column expressions; each column it names ([Name] or a bare name)
-- that the report knows is taken from the receipt, its student and their class, and the amount columns
-- count only the fees of the Feetype list where it names any. OrderByColumnName and SortByColumnName name
-- the columns to sort by (DESC after one: descending). GroupByColumnName adds nothing.
CREATE FUNCTION usp_sch_feereceipt_feetypewise_new(feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, acsubdivisionid integer, accountid integer, enrollmentno text, applicationno text,
    firstname text, lastname text, fromreceiptnumber integer, toreceiptnumber integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, clearedreceipts boolean, shoallclearedreceipts boolean,
    chequebounced boolean, shoallchequebounced boolean, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromentrydate timestamp, toentrydate timestamp,
    userid bigint, boardclass text, division text, admissionstatus text, instrumenttype text, receipttype text,
    feetype text, columns text, columnname text, orderbycolumnname text, sortbycolumnname text,
    groupbycolumnname text, area text, address text, frommodifydate timestamp, tomodifydate timestamp,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    -- The columns the report knows, over the receipt (fr), its student (s), admission (a), class (b, c, v),
    -- instrument and receipt types (it, rt) and the fees it paid of the Feetype list (fd).
    known jsonb := jsonb_build_object(
        'feereceiptid', 'fr.feereceiptid', 'receiptnumber', 'fr.receiptnumber', 'receiptdate', 'fr.receiptdate',
        'amountreceived', 'fr.amountreceived', 'feeamount', 'coalesce(fd.feeamount, 0)',
        'fineamount', 'coalesce(fd.fineamount, 0)', 'instrumentnumber', 'fr.instrumentnumber',
        'instrumentdate', 'fr.instrumentdate', 'instrumentclearancedate', 'fr.instrumentclearancedate',
        'bankname', 'fr.bankname', 'remark', 'fr.remark', 'referencenumber', 'fr.referencenumber',
        'instrumenttype', 'it.instrumenttype', 'receipttype', 'rt.receipttype', 'cancelledentry', 'fr.cancelledentry',
        'postedtotally', 'fr.postedtotally', 'checkbounce', 'fr.checkbounce', 'admissionid', 'a.admissionid',
        'studentid', 's.studentid', 'enrollmentno', 'a.enrollmentno', 'applicationno', 'a.applicationno',
        'firstname', 's.firstname', 'lastname', 's.lastname', 'fathername', 's.fathername',
        'mothername', 's.mothername', 'gender', 's.gender', 'name', 'concat_ws('' '', s.firstname, s.lastname)',
        'boardname', 'b.boardname', 'classname', 'c.classname', 'divisionname', 'v.divisionname',
        'grade', 'concat_ws('' '', b.boardname, c.classname, v.divisionname)', 'feetype', 'fd.feetypes');
    wanted text[];
    cols text := '';
    orders text := '';
    word text;
    item text;
    ids integer[];
    result refcursor;
BEGIN
    -- The names ColumnName gives, in order, each once.
    SELECT array_agg(n ORDER BY o) INTO wanted FROM (
        SELECT lower(n) AS n, min(o) AS o FROM (
            SELECT coalesce(m[1], m[2]) AS n, o
            FROM regexp_matches(coalesce(columnname, ''), '\[(\w+)\]|(?:^|[\s,.])(\w+)\s*(?=,|$)', 'g')
                 WITH ORDINALITY AS x(m, o)) w
        WHERE known ? lower(n) GROUP BY lower(n)) u;
    IF wanted IS NULL THEN
        wanted := ARRAY['receiptnumber', 'receiptdate', 'name', 'grade', 'amountreceived'];
    END IF;
    FOREACH word IN ARRAY wanted LOOP
        cols := cols || CASE WHEN cols = '' THEN '' ELSE ', ' END
                || (known ->> word) || ' AS ' || quote_ident(initcap(word));
    END LOOP;
    -- The sort columns, descending where DESC follows.
    FOR item IN SELECT trim(x) FROM unnest(string_to_array(concat_ws(',', nullif(orderbycolumnname, ''),
                                                                          nullif(sortbycolumnname, '')), ',')) x LOOP
        word := lower(coalesce((regexp_match(item, '\[(\w+)\]'))[1], (regexp_match(item, '(\w+)(\s+(asc|desc))?\s*$', 'i'))[1]));
        IF known ? word THEN
            orders := orders || CASE WHEN orders = '' THEN '' ELSE ', ' END || (known ->> word)
                      || CASE WHEN item ~* '\mdesc\s*$' THEN ' DESC' ELSE '' END;
        END IF;
    END LOOP;
    orders := orders || CASE WHEN orders = '' THEN '' ELSE ', ' END || 'fr.receiptdate, fr.feereceiptid';

    SELECT coalesce(array_agg(x), '{}') INTO ids FROM sch_fees_receipts(feereceiptid, admissionid, studentid,
        schoolyearid, acsubdivisionid, accountid, enrollmentno, applicationno, firstname, lastname, fromreceiptnumber,
        toreceiptnumber, fromreceiptdate, toreceiptdate, instrumentnumber, frominstrumentdate, toinstrumentdate,
        frominstrumentclearancedate, toinstrumentclearancedate, bankname, remark, referencenumber,
        adjustedfeereceiptnumber, clearedreceipts, shoallclearedreceipts, chequebounced, shoallchequebounced,
        postedtotally, shoallpostedtotally, cancelledentry, shoallcancelledentry, fromentrydate, toentrydate,
        boardclass, division, admissionstatus, instrumenttype, receipttype, feetype, area, address, frommodifydate,
        tomodifydate) x;

    OPEN result FOR EXECUTE
        'SELECT ' || cols || '
         FROM feereceipt fr
         LEFT JOIN admission a ON a.admissionid = fr.admissionid
         LEFT JOIN student s ON s.studentid = coalesce(fr.studentid, a.studentid)
         LEFT JOIN boardclass bc ON bc.boardclassid = a.boardclassid
         LEFT JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
         LEFT JOIN board b ON b.boardid = yb.boardid
         LEFT JOIN class c ON c.classid = bc.classid
         LEFT JOIN LATERAL (SELECT dv.divisionname FROM admissiondivision ad
                            JOIN boardclassdivision bd ON bd.boardclassdivisionid = ad.boardclassdivisionid
                            JOIN division dv ON dv.divisionid = bd.divisionid
                            WHERE ad.admissionid = a.admissionid AND ad.isactive
                            ORDER BY ad.fromdate DESC NULLS LAST LIMIT 1) v ON true
         JOIN instrumenttype it ON it.instrumenttypeid = fr.instrumenttypeid
         JOIN receipttype rt ON rt.receipttypeid = fr.receipttypeid
         LEFT JOIN LATERAL (SELECT sum(rd.feeamount) AS feeamount, sum(rd.fineamount) AS fineamount,
                                   string_agg(DISTINCT ft.name, '', '') AS feetypes
                            FROM feereceiptdetail rd
                            LEFT JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid
                            LEFT JOIN feetype ft ON ft.feetypeid = coalesce(f.feetypeid, rd.feetypeid)
                            WHERE rd.feereceiptid = fr.feereceiptid
                              AND ($2 = ''{}'' OR coalesce(f.feetypeid, rd.feetypeid) = ANY ($2))) fd ON true
         WHERE fr.feereceiptid = ANY ($1)
         ORDER BY ' || orders
    USING ids, sch_fees_ids(feetype);
    RETURN NEXT result;
END $$;
