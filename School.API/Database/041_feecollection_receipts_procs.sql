-- Fees collection (SchoolService, PRService): fee receipts with their lines and cash denominations, what a
-- student is to pay and has paid (fee list, ledger), receipt numbers, clearance and bounce of cheques, and
-- the receipts' posting to the accounts (Tally).
-- Selects read by ExecuteScalar return XML text (sch_xml), the root as the web method's fallback names it;
-- inserts return the new key; updates, cancels and deletes return the key of the row they changed (no row
-- when there was none: the data layer then says NullReturned). Dates of 1900-01-01 and ids of 0 mean "none"
-- and filter nothing; a date kept as 1900-01-01 is kept as NULL. UserType and Search1-5 are taken as the
-- callers pass them and filter nothing. Conventions as in 031_fees_setup_procs.sql (arguments carry the
-- SqlParameter names, "#variable_conflict use_variable", columns always written with their table's alias).

-- Shared pieces ---------------------------------------------------------------------------------------

-- A date argument as kept: 1900-01-01 (the callers' "no date") and earlier as NULL.
CREATE FUNCTION sch_feecoll_date(value timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN $1 IS NULL OR $1 < '1900-01-02' THEN NULL ELSE $1 END
$$;

-- An admission with what the receipts and reports show of its student and class: board, class, the division
-- it sits in now, status and type.
CREATE VIEW feecoll_admission AS
SELECT a.admissionid, a.studentid, a.schoolyearid, a.boardclassid, bc.schoolyearboardid, yb.boardid, bc.classid,
       dv.boardclassdivisionid, dv.divisionid, a.enrollmentno, a.applicationno, s.oldenrollmentno, s.grnumber,
       s.firstname, s.lastname, s.fathername, s.mothername, s.guardiansfullname, s.gender, s.birthdate,
       concat_ws(' ', s.firstname, s.lastname) AS name, b.boardname, c.classname, dv.divisionname,
       concat_ws(' ', b.boardname, c.classname, dv.divisionname) AS grade, a.admissionstatusid,
       st.admissionstatus, a.studenttypeid, a.isactive, a.iscanceled, a.newadmission, a.admissiondate,
       a.joiningdate, de.deenrolldate
FROM admission a
JOIN student s ON s.studentid = a.studentid
JOIN boardclass bc ON bc.boardclassid = a.boardclassid
JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
JOIN board b ON b.boardid = yb.boardid
JOIN class c ON c.classid = bc.classid
JOIN admissionstatus st ON st.admissionstatusid = a.admissionstatusid
LEFT JOIN deenroll de ON de.admissionid = a.admissionid AND NOT de.enrolled
LEFT JOIN LATERAL (SELECT ad.boardclassdivisionid, bd.divisionid, v.divisionname
                   FROM admissiondivision ad
                   JOIN boardclassdivision bd ON bd.boardclassdivisionid = ad.boardclassdivisionid
                   JOIN division v ON v.divisionid = bd.divisionid
                   WHERE ad.admissionid = a.admissionid
                   ORDER BY ad.isactive DESC, ad.fromdate DESC NULLS LAST, ad.admissiondivisionid DESC
                   LIMIT 1) dv ON true;

-- The next number of a running number type of a school year (Prefix || next number) where one is set up,
-- else one more than the highest number a table's column holds for the year.
CREATE FUNCTION sch_feecoll_nextnumber(schoolyearid integer, numbertype text, tablename text, columnname text)
RETURNS text LANGUAGE plpgsql AS $$
DECLARE result text;
BEGIN
    UPDATE autonumber AS n SET lastid = n.lastid + 1, modifydate = now()
    WHERE n.schoolyearid = $1 AND n.autonumberttype = $2
    RETURNING coalesce(n.prefix, '') || n.lastid INTO result;
    IF result IS NULL THEN
        EXECUTE format('SELECT (coalesce(max(nullif(regexp_replace(%I, ''[^0-9]'', '''', ''g''), '''')::bigint), 0) + 1)::text
                        FROM %I WHERE schoolyearid = $1', columnname, tablename)
        INTO result USING $1;
    END IF;
    RETURN result;
END $$;

-- A receipt counts as money received unless it is cancelled or its cheque bounced.
CREATE FUNCTION sch_feecoll_live(r feereceipt) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT NOT r.cancelledentry AND NOT r.checkbounce
$$;

-- The fees students are to pay, each with what has been paid of it and its fine, as on a date (1900-01-01:
-- every receipt) and with the fine worked out on a date (1900-01-01: on the as-on date, or today). Paid is
-- what was entered as received on the fee itself plus the lines of live receipts dated up to the as-on date.
-- A fine falls on a fineable fee still unpaid after its collection end date: the line's fine amount plus its
-- percentage of the fee, once for every started fine interval of days (once when the line has none), plus
-- any fine entered on the fee itself.
CREATE FUNCTION sch_feecoll_fees(asondate timestamp, finecalculationdate timestamp)
RETURNS TABLE (studentfeeinfoid integer, admissionid bigint, schoolyearid integer, feetemplateid integer,
    feetypeid smallint, feetype varchar, optional boolean, collectionscheduleid integer, collectionschedule varchar,
    schedulestartdate timestamp, scheduleenddate timestamp, collectionstartdate timestamp,
    collectionenddate timestamp, cancelledentry boolean, amounttopay numeric, amountpaid numeric,
    finetopay numeric, finepaid numeric, balance numeric, collectiondebitaccount varchar,
    collectioncreditaccount varchar)
LANGUAGE sql STABLE AS $$
    SELECT x.studentfeeinfoid, x.admissionid, x.schoolyearid, x.feetemplateid, x.feetypeid, x.feetype, x.optional,
           x.collectionscheduleid, x.collectionschedule, x.schedulestartdate, x.scheduleenddate,
           x.collectionstartdate, x.collectionenddate, x.cancelledentry, x.amounttopay, x.amountpaid,
           x.finetopay, x.finepaid, x.amounttopay - x.amountpaid, x.collectiondebitaccount, x.collectioncreditaccount
    FROM (
        SELECT f.studentfeeinfoid, f.admissionid, f.schoolyearid, f.feetemplateid, f.feetypeid, ft.name AS feetype,
               f.foroptional AS optional, f.collectionscheduleid, cs.name AS collectionschedule,
               cs.schedulestartdate, cs.scheduleenddate, cs.collectionstartdate, cs.collectionenddate,
               f.cancelledentry, f.amounttopay, f.amountreceived + coalesce(p.feeamount, 0) AS amountpaid,
               f.finereceived + coalesce(p.fineamount, 0) AS finepaid,
               (f.fineamount + CASE
                   WHEN d.fineable AND cs.collectionenddate IS NOT NULL
                        AND f.amounttopay > f.amountreceived + coalesce(p.feeamount, 0)
                        AND coalesce(sch_feecoll_date($2), sch_feecoll_date($1), now())::date > cs.collectionenddate::date
                   THEN (d.fineamount + f.amounttopay * d.finepercentage / 100)
                        * CASE WHEN d.fineinterval > 0
                               THEN ceil((coalesce(sch_feecoll_date($2), sch_feecoll_date($1), now())::date
                                          - cs.collectionenddate::date)::numeric / d.fineinterval)
                               ELSE 1 END
                   ELSE 0 END)::numeric(19,4) AS finetopay,
               d.collectiondebitaccount, d.collectioncreditaccount
        FROM studentfeeinfo f
        JOIN feetype ft ON ft.feetypeid = f.feetypeid
        JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
        LEFT JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid
        LEFT JOIN LATERAL (SELECT sum(rd.feeamount) AS feeamount, sum(rd.fineamount) AS fineamount
                           FROM feereceiptdetail rd
                           JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
                           WHERE rd.studentfeeinfoid = f.studentfeeinfoid AND sch_feecoll_live(r)
                             AND (sch_feecoll_date($1) IS NULL OR r.receiptdate::date <= $1::date)) p ON true
    ) x
$$;

-- What of a receipt's money its lines did not take (an advance), less what later live receipts adjusting it
-- have used (those up to a date, NULL: all).
CREATE FUNCTION sch_feecoll_advance(feereceiptid integer, upto timestamp) RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT r.amountreceived
           - coalesce((SELECT sum(rd.feeamount + rd.fineamount) FROM feereceiptdetail rd
                       WHERE rd.feereceiptid = r.feereceiptid), 0)
           - coalesce((SELECT sum(j.amountreceived) FROM feereceipt j
                       WHERE j.adjustedfeereceiptid = r.feereceiptid AND sch_feecoll_live(j)
                         AND ($2 IS NULL OR j.receiptdate::date <= $2::date)), 0)
    FROM feereceipt r WHERE r.feereceiptid = $1
$$;

-- Receipts ----------------------------------------------------------------------------------------------

-- InsertFeeReceipt (SchoolService, PRService.InsertUpdateStaffReceipt): a receipt of a student's admission
-- (AdmissionID 0: of a person only, as a staff member's) for a receipt type (TypeID). The receipt number is
-- the school year's running number of type 'Feereceipt' where one is set up (Prefix || next number), else
-- one more than the year's highest number. The new key is the first value returned; the number and the
-- receipt's id for the accounts come back in the output parameters @Receiptnumber and @RemoteID. A receipt
-- made from a post-dated cheque adds its amount to what the cheque has been used for.
CREATE FUNCTION usp_sch_feereceipt_insert(OUT feereceiptid integer, OUT receiptnumber varchar, OUT remoteid uuid,
    admissionid bigint, studentid bigint, schoolyearid integer, acsubdivisionid integer, accountid integer,
    typeid tinyint, receiptdate timestamp, amountreceived numeric, feeamount numeric, fineamount numeric,
    instrumenttypeid tinyint, instrumentnumber text, instrumentdate timestamp, instrumentclearancedate timestamp,
    bankname text, remark text, referencenumber text, adjustedfeereceiptid integer, referenceid integer,
    postedtotally boolean, cancelledentry boolean, createdby integer, pdcreceiptdetailid integer, tag3 numeric,
    tag4 numeric, tag5 integer, tag6 integer, tag7 text, costclass text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE person bigint;
BEGIN
    person := nullif(studentid, 0);
    IF person IS NULL THEN
        SELECT a.studentid INTO person FROM admission a WHERE a.admissionid = admissionid;
    END IF;
    receiptnumber := sch_feecoll_nextnumber(schoolyearid, 'Feereceipt', 'feereceipt', 'receiptnumber');
    INSERT INTO feereceipt AS r (admissionid, studentid, schoolyearid, acsubdivisionid, accountid, receipttypeid,
        receiptnumber, receiptdate, amountreceived, feeamount, fineamount, instrumenttypeid, instrumentnumber,
        instrumentdate, instrumentclearancedate, bankname, remark, referencenumber, adjustedfeereceiptid,
        referenceid, postedtotally, cancelledentry, remoteid, pdcreceiptdetailid, tag3, tag4, tag5, tag6, tag7,
        costclass, createdby)
    VALUES (nullif(admissionid, 0), person, nullif(schoolyearid, 0), acsubdivisionid, accountid, typeid,
        receiptnumber, receiptdate, amountreceived, feeamount, fineamount, instrumenttypeid, instrumentnumber,
        sch_feecoll_date(instrumentdate), sch_feecoll_date(instrumentclearancedate), bankname, remark,
        referencenumber, adjustedfeereceiptid, referenceid, postedtotally, cancelledentry, gen_random_uuid(),
        pdcreceiptdetailid, tag3, tag4, tag5, tag6, tag7, costclass, createdby)
    RETURNING r.feereceiptid, r.remoteid::uuid INTO feereceiptid, remoteid;
    IF pdcreceiptdetailid <> 0 THEN
        UPDATE pdcreceiptdetail AS p SET pdcamtutilise = p.pdcamtutilise + amountreceived, modifydate = now()
        WHERE p.pdcreceiptdetailid = pdcreceiptdetailid;
    END IF;
END $$;

-- UpdateFeeReceipt: the account, date and instrument particulars of a receipt, and whether it is cancelled
-- (a receipt cancelled here gets its cancellation's id for the accounts, as CancelFeeReceipt gives it).
CREATE FUNCTION usp_sch_feereceipt_update(feereceiptid integer, acsubdivisionid integer, accountid integer,
    receiptdate timestamp, instrumenttypeid tinyint, instrumentnumber text, instrumentdate timestamp,
    instrumentclearancedate timestamp, bankname text, remark text, referencenumber text, costclass text,
    cancelledentry boolean, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feereceipt AS r SET acsubdivisionid = acsubdivisionid, accountid = accountid,
        receiptdate = receiptdate, instrumenttypeid = instrumenttypeid, instrumentnumber = instrumentnumber,
        instrumentdate = sch_feecoll_date(instrumentdate),
        instrumentclearancedate = sch_feecoll_date(instrumentclearancedate), bankname = bankname, remark = remark,
        referencenumber = referencenumber, costclass = costclass, cancelledentry = cancelledentry,
        cancelremoteid = CASE WHEN cancelledentry THEN coalesce(r.cancelremoteid, gen_random_uuid()::text)
                              ELSE r.cancelremoteid END,
        modifyby = createdby, modifydate = now()
    WHERE r.feereceiptid = feereceiptid RETURNING r.feereceiptid;
END $$;

-- CancelFeeReceipt: the receipt stays, cancelled, with an id for the cancellation's posting to the accounts;
-- what it paid of the student's fees no longer counts.
CREATE FUNCTION usp_sch_feereceipt_cancel(feereceiptid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feereceipt AS r SET cancelledentry = true,
        cancelremoteid = coalesce(r.cancelremoteid, gen_random_uuid()::text), modifydate = now()
    WHERE r.feereceiptid = feereceiptid RETURNING r.feereceiptid;
END $$;

-- DeleteFeeReceipt: the receipt with its lines and denominations.
CREATE FUNCTION usp_sch_feereceipt_delete(feereceiptid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM feereceipt AS r WHERE r.feereceiptid = feereceiptid RETURNING r.feereceiptid;
END $$;

-- GetFeeReceipt, GetPrintReceiptData ("Feereceipts"): the receipts the filters name, with their student and
-- class, account, types, the receipt an adjustment adjusts, and the cash denominations (the fields of
-- FeeReceiptInfo, which the screens edit). Number and text filters match a part; date pairs are ranges with
-- an open end at 1900-01-01; Postedtotally and Cancelledentry filter unless their "Shoall" flag is set.
CREATE FUNCTION usp_sch_feereceipt_select(schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, acsubdivisionid integer, accountid integer, typeid tinyint, enrollmentno text,
    applicationno text, receiptnumber text, fromreceiptdate timestamp, toreceiptdate timestamp,
    instrumenttypeid tinyint, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromcreatedate timestamp, tocreatedate timestamp,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feereceipts', 'Feereceipt', (SELECT json_agg(t) FROM (
        SELECT r.feereceiptid AS "FeereceiptID", r.moduleid AS "ModuleID", r.admissionid AS "AdmissionID",
               r.studentid AS "StudentID", r.schoolyearid AS "SchoolyearID", r.acsubdivisionid AS "ACsubdivisionID",
               r.accountid AS "AccountID", ac.account AS "Account", r.receipttypeid AS "TypeID",
               rt.receipttype AS "Receipttype", r.receiptnumber AS "Receiptnumber", r.receiptdate AS "Receiptdate",
               r.amountreceived AS "Amountreceived", r.feeamount AS "Feeamount", r.fineamount AS "Fineamount",
               r.instrumenttypeid AS "InstrumenttypeID", it.instrumenttype AS "Instrumenttype",
               r.instrumentnumber AS "Instrumentnumber", r.instrumentdate AS "Instrumentdate",
               r.instrumentclearancedate AS "Instrumentclearancedate", r.bankname AS "Bankname",
               r.remark AS "Remark", r.referencenumber AS "Referencenumber",
               r.adjustedfeereceiptid AS "AdjustedfeereceiptID", adj.receiptnumber AS "Adjustedfeereceiptnumber",
               r.referenceid AS "ReferenceID", r.postedtotally AS "Postedtotally", r.checkbounce AS "Checkbounce",
               r.cancelledentry AS "Cancelledentry", r.remoteid AS "RemoteID", r.cancelremoteid AS "CancelRemoteID",
               r.pdcreceiptdetailid AS "PDCReceiptdetailID", r.tag3 AS "Tag3", r.tag4 AS "Tag4", r.tag5 AS "Tag5",
               r.tag6 AS "Tag6", r.tag7 AS "Tag7", r.costclass AS "Costclass", r.micrcode AS "MICRCode",
               r.createdby AS "CreatedBy", r.createdate AS "CreateDate", r.modifyby AS "ModifyBy",
               r.modifydate AS "ModifyDate", u.username AS "Username",
               fa.enrollmentno AS "EnrollmentNo", fa.applicationno AS "ApplicationNo",
               coalesce(fa.firstname, s.firstname) AS "Firstname", coalesce(fa.lastname, s.lastname) AS "Lastname",
               coalesce(fa.fathername, s.fathername) AS "Fathername", fa.boardname AS "Boardname",
               fa.classname AS "Classname", fa.divisionname AS "Divisionname", fa.boardclassid AS "BoardclassID",
               dn.feereceiptdenominationid AS "FeereceiptdenominationID", dn.twentyfive AS "TwentyFive",
               dn.fiftypaise AS "FiftyPaise", dn.one AS "One", dn.two AS "Two", dn.five AS "Five", dn.ten AS "Ten",
               dn.twenty AS "Twenty", dn.fifty AS "Fifty", dn.hundred AS "Hundred", dn.fivehundred AS "Fivehundred",
               dn.thousand AS "Thousand", dn.others AS "Others", dn.tag1 AS "Tag1", dn.tag2 AS "Tag2"
        FROM feereceipt r
        JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
        JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
        LEFT JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
        LEFT JOIN student s ON s.studentid = r.studentid
        LEFT JOIN account ac ON ac.accountid = r.accountid
        LEFT JOIN feereceipt adj ON adj.feereceiptid = r.adjustedfeereceiptid
        LEFT JOIN feereceiptdenomination dn ON dn.feereceiptid = r.feereceiptid
        LEFT JOIN users u ON u.userid = r.createdby
        WHERE (feereceiptid = 0 OR r.feereceiptid = feereceiptid)
          AND (admissionid = 0 OR r.admissionid = admissionid)
          AND (studentid = 0 OR r.studentid = studentid)
          AND (schoolyearid = 0 OR r.schoolyearid = schoolyearid)
          AND (schoolyearboardid = 0 OR fa.schoolyearboardid = schoolyearboardid)
          AND (boardclassid = 0 OR fa.boardclassid = boardclassid)
          AND (boardclassdivisionid = 0 OR fa.boardclassdivisionid = boardclassdivisionid)
          AND (divisionid = 0 OR fa.divisionid = divisionid)
          AND (acsubdivisionid = 0 OR r.acsubdivisionid = acsubdivisionid)
          AND (accountid = 0 OR r.accountid = accountid)
          AND (typeid = 0 OR r.receipttypeid = typeid)
          AND (coalesce(enrollmentno, '') = '' OR fa.enrollmentno ILIKE '%' || enrollmentno || '%')
          AND (coalesce(applicationno, '') = '' OR fa.applicationno ILIKE '%' || applicationno || '%')
          AND (coalesce(receiptnumber, '') = '' OR r.receiptnumber ILIKE '%' || receiptnumber || '%')
          AND (sch_feecoll_date(fromreceiptdate) IS NULL OR r.receiptdate::date >= fromreceiptdate::date)
          AND (sch_feecoll_date(toreceiptdate) IS NULL OR r.receiptdate::date <= toreceiptdate::date)
          AND (instrumenttypeid = 0 OR r.instrumenttypeid = instrumenttypeid)
          AND (coalesce(instrumentnumber, '') = '' OR r.instrumentnumber ILIKE '%' || instrumentnumber || '%')
          AND (sch_feecoll_date(frominstrumentdate) IS NULL OR r.instrumentdate::date >= frominstrumentdate::date)
          AND (sch_feecoll_date(toinstrumentdate) IS NULL OR r.instrumentdate::date <= toinstrumentdate::date)
          AND (sch_feecoll_date(frominstrumentclearancedate) IS NULL
               OR r.instrumentclearancedate::date >= frominstrumentclearancedate::date)
          AND (sch_feecoll_date(toinstrumentclearancedate) IS NULL
               OR r.instrumentclearancedate::date <= toinstrumentclearancedate::date)
          AND (coalesce(bankname, '') = '' OR r.bankname ILIKE '%' || bankname || '%')
          AND (coalesce(remark, '') = '' OR r.remark ILIKE '%' || remark || '%')
          AND (coalesce(referencenumber, '') = '' OR r.referencenumber ILIKE '%' || referencenumber || '%')
          AND (coalesce(adjustedfeereceiptnumber, '') = '' OR adj.receiptnumber = adjustedfeereceiptnumber)
          AND (shoallpostedtotally OR r.postedtotally = postedtotally)
          AND (shoallcancelledentry OR r.cancelledentry = cancelledentry)
          AND (sch_feecoll_date(fromcreatedate) IS NULL OR r.createdate::date >= fromcreatedate::date)
          AND (sch_feecoll_date(tocreatedate) IS NULL OR r.createdate::date <= tocreatedate::date)
        ORDER BY r.receiptdate, r.feereceiptid) t));
END $$;

-- FeeReceiptInUse: a receipt may not be changed once a live receipt adjusts it, once it is posted to the
-- accounts, or when it belongs to another school year than the one asked about (0: any). A receipt that
-- does not exist is not in use.
CREATE FUNCTION usp_sch_feereceipt_inuse(feereceiptid integer, schoolyearid integer)
RETURNS boolean LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN coalesce((SELECT r.postedtotally
                            OR (schoolyearid <> 0 AND r.schoolyearid IS DISTINCT FROM schoolyearid)
                            OR EXISTS (SELECT 1 FROM feereceipt j
                                       WHERE j.adjustedfeereceiptid = r.feereceiptid AND sch_feecoll_live(j))
                     FROM feereceipt r WHERE r.feereceiptid = feereceiptid), false);
END $$;

-- GetFeeReceiptNumber ("Feereceiptnumbers"): a student's receipts (by id, number, admission, school year,
-- up to the as-on date) with the advance each still holds: what its lines did not take, less what live
-- receipts adjusting it used (only those up to the as-on date when CalculateAdvanceTillAsondate).
-- ShowFeereceiptWithAdvance keeps the receipts with an advance left; ShowAll adds the cancelled and bounced.
CREATE FUNCTION usp_sch_feereceiptnumber_select(feereceiptid integer, receiptnumber text, admissionid bigint,
    schoolyearid integer, asondate timestamp, calculateadvancetillasondate boolean,
    showfeereceiptwithadvance boolean, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feereceiptnumbers', 'Feereceiptnumber', (SELECT json_agg(t) FROM (
        SELECT x.* FROM (
            SELECT r.feereceiptid AS "FeereceiptID", r.receiptnumber AS "Receiptnumber",
                   r.receiptdate AS "Receiptdate", r.admissionid AS "AdmissionID", r.studentid AS "StudentID",
                   r.schoolyearid AS "SchoolyearID", r.receipttypeid AS "TypeID", rt.receipttype AS "Receipttype",
                   r.amountreceived AS "Amountreceived", r.feeamount AS "Feeamount", r.fineamount AS "Fineamount",
                   r.cancelledentry AS "Cancelledentry", r.checkbounce AS "Checkbounce",
                   sch_feecoll_advance(r.feereceiptid, CASE WHEN calculateadvancetillasondate
                                                            THEN sch_feecoll_date(asondate) END) AS "Advanceamount"
            FROM feereceipt r
            JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
            WHERE (feereceiptid = 0 OR r.feereceiptid = feereceiptid)
              AND (coalesce(receiptnumber, '') = '' OR r.receiptnumber ILIKE '%' || receiptnumber || '%')
              AND (admissionid = 0 OR r.admissionid = admissionid)
              AND (schoolyearid = 0 OR r.schoolyearid = schoolyearid)
              AND (sch_feecoll_date(asondate) IS NULL OR r.receiptdate::date <= asondate::date)
              AND (showall OR sch_feecoll_live(r))) x
        WHERE NOT showfeereceiptwithadvance OR x."Advanceamount" > 0
        ORDER BY x."Receiptdate", x."FeereceiptID") t));
END $$;

-- Receipt lines ------------------------------------------------------------------------------------------

-- InsertFeeReceiptDetail: what a receipt paid of one student fee (StudentfeeinfoID 0: a line paying no
-- student fee, named by its fee type and schedule only).
CREATE FUNCTION usp_sch_feereceiptdetail_insert(feereceiptid integer, studentfeeinfoid integer, feetypeid smallint,
    collectionscheduleid integer, feetype text, collectionschedule text, amounttopay numeric, finetopay numeric,
    feeamount numeric, fineamount numeric, remark text, entrytype text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO feereceiptdetail AS rd (feereceiptid, studentfeeinfoid, feetypeid, collectionscheduleid, feetype,
        collectionschedule, amounttopay, finetopay, feeamount, fineamount, remark, entrytype, createdby)
    SELECT feereceiptid, nullif(studentfeeinfoid, 0), coalesce(nullif(feetypeid, 0), f.feetypeid, 0),
           coalesce(nullif(collectionscheduleid, 0), f.collectionscheduleid, 0), feetype, collectionschedule,
           amounttopay, finetopay, feeamount, fineamount, remark, entrytype, createdby
    FROM (SELECT 1) one
    LEFT JOIN studentfeeinfo f ON f.studentfeeinfoid = studentfeeinfoid
    RETURNING rd.feereceiptdetailid INTO newid;
    RETURN newid;
END $$;

-- UpdateFeeReceiptDetail: a line's remark.
CREATE FUNCTION usp_sch_feereceiptdetail_update(feereceiptdetailid integer, remark text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feereceiptdetail AS rd SET remark = remark, modifyby = createdby, modifydate = now()
    WHERE rd.feereceiptdetailid = feereceiptdetailid RETURNING rd.feereceiptdetailid;
END $$;

-- GetFeeReceiptDetail, GetPrintReceiptData ("Feereceiptdetails"). In edit mode: the lines of receipt
-- FeereceiptID (a cancelled receipt's only when Cancelledentry or Showall). Otherwise: the admission's fees
-- of the school year to be paid on a new receipt, each with its balance (Amounttopay) and fine (Finetopay)
-- as on Asondate and Finecalculationdate; ShowOnlyBalancreFeecomponent keeps the fees with something left
-- to pay, ShowOnlyAdvanceFeecomponent the fees whose schedule starts after the as-on date (both: either);
-- a cancelled fee only when Cancelledentry or Showall. FeetypeID, CollectionscheduleID and Remark narrow
-- either list.
CREATE FUNCTION usp_sch_feereceiptdetail_select(editmode boolean, admissionid bigint, feereceiptid integer,
    remark text, feetypeid smallint, collectionscheduleid integer, schoolyearid integer, asondate timestamp,
    finecalculationdate timestamp, cancelledentry boolean, showall boolean, showonlybalancrefeecomponent boolean,
    showonlyadvancefeecomponent boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF editmode THEN
        RETURN sch_xml('Feereceiptdetails', 'Feereceiptdetail', (SELECT json_agg(t) FROM (
            SELECT rd.feereceiptdetailid AS "FeereceiptdetailID", rd.feereceiptid AS "FeereceiptID",
                   rd.studentfeeinfoid AS "StudentfeeinfoID", rd.feetypeid AS "FeetypeID",
                   coalesce(ft.name, rd.feetype) AS "Feetype", rd.collectionscheduleid AS "CollectionscheduleID",
                   coalesce(cs.name, rd.collectionschedule) AS "Collectionschedule",
                   f.studenttypeid AS "StudenttypeID", rd.amounttopay AS "Amounttopay", rd.finetopay AS "Finetopay",
                   rd.feeamount AS "Feeamount", rd.fineamount AS "Fineamount", rd.remark AS "Remark",
                   rd.entrytype AS "Entrytype", rd.discountamount AS "DiscountAmount",
                   rd.createdby AS "CreatedBy", rd.createdate AS "CreateDate", rd.modifydate AS "ModifyDate"
            FROM feereceiptdetail rd
            JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
            LEFT JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid
            LEFT JOIN feetype ft ON ft.feetypeid = rd.feetypeid
            LEFT JOIN collectionschedule cs ON cs.collectionscheduleid = rd.collectionscheduleid
            WHERE rd.feereceiptid = feereceiptid
              AND (admissionid = 0 OR r.admissionid = admissionid)
              AND (feetypeid = 0 OR rd.feetypeid = feetypeid)
              AND (collectionscheduleid = 0 OR rd.collectionscheduleid = collectionscheduleid)
              AND (coalesce(remark, '') = '' OR rd.remark ILIKE '%' || remark || '%')
              AND (showall OR r.cancelledentry = cancelledentry)
            ORDER BY cs.schedulestartdate, ft.name, rd.feereceiptdetailid) t));
    END IF;
    RETURN sch_xml('Feereceiptdetails', 'Feereceiptdetail', (SELECT json_agg(t) FROM (
        SELECT 0 AS "FeereceiptdetailID", 0 AS "FeereceiptID", x.studentfeeinfoid AS "StudentfeeinfoID",
               x.feetypeid AS "FeetypeID", x.feetype AS "Feetype", x.collectionscheduleid AS "CollectionscheduleID",
               x.collectionschedule AS "Collectionschedule", x.schedulestartdate AS "Schedulestartdate",
               x.collectionenddate AS "Collectionenddate", x.optional AS "Optional",
               x.amounttopay AS "Feepayable", x.amountpaid AS "Amountpaid", x.balance AS "Amounttopay",
               x.finetopay - x.finepaid AS "Finetopay", 0 AS "Feeamount", 0 AS "Fineamount",
               x.cancelledentry AS "Cancelledentry"
        FROM sch_feecoll_fees(asondate, finecalculationdate) x
        WHERE x.admissionid = admissionid
          AND (schoolyearid = 0 OR x.schoolyearid = schoolyearid)
          AND (feetypeid = 0 OR x.feetypeid = feetypeid)
          AND (collectionscheduleid = 0 OR x.collectionscheduleid = collectionscheduleid)
          AND (showall OR x.cancelledentry = cancelledentry)
          AND ((NOT showonlybalancrefeecomponent AND NOT showonlyadvancefeecomponent)
               OR (showonlybalancrefeecomponent AND (x.balance > 0 OR x.finetopay > x.finepaid))
               OR (showonlyadvancefeecomponent AND sch_feecoll_date(asondate) IS NOT NULL
                   AND x.schedulestartdate::date > asondate::date))
        ORDER BY x.schedulestartdate, x.feetype, x.studentfeeinfoid) t));
END $$;

-- Cash denominations ----------------------------------------------------------------------------------------

-- ModifyFeereceiptDenomination (on a cash receipt's insert and update): the receipt's one row of note and
-- coin counts, made or replaced; returns its key.
CREATE FUNCTION usp_sch_feereceiptdenomination_modify(feereceiptdenominationid integer, feereceiptid integer,
    twentyfive integer, fiftypaise integer, one integer, two integer, five integer, ten integer, twenty integer,
    fifty integer, hundred integer, fivehundred integer, thousand integer, others integer, tag1 integer,
    tag2 text, createdby integer, modifyby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO feereceiptdenomination AS dn (feereceiptid, twentyfive, fiftypaise, one, two, five, ten, twenty,
        fifty, hundred, fivehundred, thousand, others, tag1, tag2, createdby)
    VALUES (feereceiptid, twentyfive, fiftypaise, one, two, five, ten, twenty, fifty, hundred, fivehundred,
        thousand, others, tag1, tag2, createdby)
    ON CONFLICT ON CONSTRAINT feereceiptdenomination_feereceiptid_key DO UPDATE SET twentyfive = excluded.twentyfive, fiftypaise = excluded.fiftypaise,
        one = excluded.one, two = excluded.two, five = excluded.five, ten = excluded.ten, twenty = excluded.twenty,
        fifty = excluded.fifty, hundred = excluded.hundred, fivehundred = excluded.fivehundred,
        thousand = excluded.thousand, others = excluded.others, tag1 = excluded.tag1, tag2 = excluded.tag2,
        modifyby = CASE WHEN modifyby = 0 THEN createdby ELSE modifyby END, modifydate = now()
    RETURNING dn.feereceiptdenominationid INTO newid;
    RETURN newid;
END $$;

-- What a student is to pay and has paid ----------------------------------------------------------------------

-- The admissions a student filter names: a school year, an admission, a student, enrollment and
-- application numbers (parts).
CREATE FUNCTION sch_feecoll_students(schoolyearid integer, admissionid bigint, studentid bigint, enrollmentno text,
    applicationno text)
RETURNS SETOF bigint LANGUAGE sql STABLE AS $$
    SELECT fa.admissionid FROM feecoll_admission fa
    WHERE ($1 = 0 OR fa.schoolyearid = $1) AND ($2 = 0 OR fa.admissionid = $2) AND ($3 = 0 OR fa.studentid = $3)
      AND (coalesce($4, '') = '' OR fa.enrollmentno ILIKE '%' || $4 || '%')
      AND (coalesce($5, '') = '' OR fa.applicationno ILIKE '%' || $5 || '%')
$$;

-- GetStudentFeeInfo ("Studentfeeinfos"): the fees of the students the filter names, each with what was paid
-- of it up to Asondate, its balance and its fine as on Finecalculationdate. ShowPaymentonly keeps the fees
-- with something still to pay, ShowReceiptonly those something was received for; a cancelled fee only
-- when Cancelledentry or ShowAll.
CREATE FUNCTION usp_sch_studentfeeinfo_select(schoolyearid integer, admissionid bigint, studentid bigint,
    enrollmentno text, applicationno text, showpaymentonly boolean, showreceiptonly boolean, asondate timestamp,
    finecalculationdate timestamp, cancelledentry boolean, showall boolean, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Studentfeeinfos', 'Studentfeeinfo', (SELECT json_agg(t) FROM (
        SELECT x.studentfeeinfoid AS "StudentfeeinfoID", x.admissionid AS "AdmissionID",
               fa.studentid AS "StudentID", fa.enrollmentno AS "EnrollmentNo", fa.name AS "Name",
               x.schoolyearid AS "SchoolyearID", x.feetemplateid AS "FeetemplateID", x.feetypeid AS "FeetypeID",
               x.feetype AS "Feetype", x.collectionscheduleid AS "CollectionscheduleID",
               x.collectionschedule AS "Collectionschedule", x.schedulestartdate AS "Schedulestartdate",
               x.scheduleenddate AS "Scheduleenddate", x.collectionstartdate AS "Collectionstartdate",
               x.collectionenddate AS "Collectionenddate", x.optional AS "Foroptional",
               x.amounttopay AS "Amounttopay", x.amountpaid AS "Amountreceived", x.balance AS "Balance",
               x.finetopay AS "Fineamount", x.finepaid AS "Finereceived", x.cancelledentry AS "Cancelledentry"
        FROM sch_feecoll_fees(asondate, finecalculationdate) x
        JOIN feecoll_admission fa ON fa.admissionid = x.admissionid
        WHERE x.admissionid IN (SELECT sch_feecoll_students(schoolyearid, admissionid, studentid, enrollmentno,
                                                            applicationno))
          AND (schoolyearid = 0 OR x.schoolyearid = schoolyearid)
          AND (showall OR x.cancelledentry = cancelledentry)
          AND (NOT showpaymentonly OR x.balance > 0)
          AND (NOT showreceiptonly OR x.amountpaid > 0)
        ORDER BY fa.name, x.admissionid, x.schedulestartdate, x.feetype) t));
END $$;

-- A student's account, entry by entry: the fees to pay (Payable, on the schedule's start date), the fines
-- charged on receipts (Fine), the money received (Receipt; an adjustment of an earlier receipt's advance
-- brings no new money) and paid back (Payment: refunds), up to a date (1900-01-01: all), with the running
-- balance still to pay. Cancelled fees, receipts and refunds only when Cancelledentry or ShowAll;
-- ShowPaymentonly keeps the payments, ShowReceiptonly the receipts.
CREATE FUNCTION sch_feecoll_ledger(admissionids bigint[], asondate timestamp, showpaymentonly boolean,
    showreceiptonly boolean, cancelledentry boolean, showall boolean)
RETURNS TABLE (admissionid bigint, entrydate timestamp, entrytype text, particulars text, referenceid integer,
    referencenumber varchar, debit numeric, credit numeric, balance numeric, cancelled boolean)
LANGUAGE sql STABLE AS $$
    SELECT e.admissionid, e.entrydate, e.entrytype, e.particulars, e.referenceid, e.referencenumber, e.debit,
           e.credit,
           sum(CASE WHEN e.cancelled THEN 0 ELSE e.debit - e.credit END)
               OVER (PARTITION BY e.admissionid ORDER BY e.entrydate, e.sequence, e.referenceid
                     ROWS UNBOUNDED PRECEDING),
           e.cancelled
    FROM (
        SELECT f.admissionid, coalesce(cs.schedulestartdate, f.createdate) AS entrydate, 'Payable' AS entrytype,
               ft.name || ' - ' || cs.name AS particulars, f.studentfeeinfoid AS referenceid,
               NULL::varchar AS referencenumber, f.amounttopay AS debit, 0::numeric AS credit,
               f.cancelledentry AS cancelled, 1 AS sequence
        FROM studentfeeinfo f
        JOIN feetype ft ON ft.feetypeid = f.feetypeid
        JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
        WHERE f.admissionid = ANY ($1)
        UNION ALL
        SELECT r.admissionid, r.receiptdate, 'Fine', 'Fine - receipt ' || r.receiptnumber, r.feereceiptid,
               r.receiptnumber, r.fineamount, 0, NOT sch_feecoll_live(r), 2
        FROM feereceipt r
        WHERE r.admissionid = ANY ($1) AND r.fineamount <> 0
        UNION ALL
        SELECT r.admissionid, r.receiptdate, 'Receipt', rt.receipttype || ' - ' || it.instrumenttype
                   || coalesce(' ' || nullif(r.instrumentnumber, ''), ''),
               r.feereceiptid, r.receiptnumber, 0, r.amountreceived, NOT sch_feecoll_live(r), 3
        FROM feereceipt r
        JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
        JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
        WHERE r.admissionid = ANY ($1) AND r.adjustedfeereceiptid = 0
        UNION ALL
        SELECT q.admissionid, fr.refunddate, 'Payment', t.refundtype, fr.feerefundid, fr.feerefundnumber,
               fr.refundamount, 0, fr.cancel OR q.cancel, 4
        FROM feerefund fr
        JOIN feerefundrequest q ON q.feerefundrequestid = fr.feerefundrequestid
        JOIN refundtype t ON t.refundtypeid = q.refundtypeid
        WHERE q.admissionid = ANY ($1)
    ) e
    WHERE (sch_feecoll_date($2) IS NULL OR e.entrydate::date <= $2::date)
      AND ($6 OR e.cancelled = $5)
      AND (NOT $3 OR e.entrytype = 'Payment')
      AND (NOT $4 OR e.entrytype = 'Receipt')
$$;

-- GetStudentLedger ("Studentledgers"): the account of each student the filter names (sch_feecoll_ledger).
CREATE FUNCTION usp_sch_student_ledger(schoolyearid integer, admissionid bigint, studentid bigint,
    enrollmentno text, applicationno text, showpaymentonly boolean, showreceiptonly boolean, asondate timestamp,
    cancelledentry boolean, showall boolean, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Studentledgers', 'Studentledger', (SELECT json_agg(t) FROM (
        SELECT l.admissionid AS "AdmissionID", fa.studentid AS "StudentID", fa.enrollmentno AS "EnrollmentNo",
               fa.applicationno AS "ApplicationNo", fa.name AS "Name", fa.grade AS "Grade",
               l.entrydate AS "Entrydate", l.entrytype AS "Entrytype", l.particulars AS "Particulars",
               l.referenceid AS "ReferenceID", l.referencenumber AS "Referencenumber", l.debit AS "Debit",
               l.credit AS "Credit", l.balance AS "Balance", l.cancelled AS "Cancelledentry"
        FROM sch_feecoll_ledger(ARRAY(SELECT sch_feecoll_students(schoolyearid, admissionid, studentid, enrollmentno,
                                                                  applicationno)),
                                asondate, showpaymentonly, showreceiptonly, cancelledentry, showall) l
        JOIN feecoll_admission fa ON fa.admissionid = l.admissionid
        ORDER BY fa.name, l.admissionid, l.entrydate, l.entrytype, l.referenceid) t));
END $$;

-- GetStudentLedgerXml: the ledger of every student of a board class as one document (one file per board
-- class): <Studentledgers><Student ...><Studentledger .../>...</Student>...</Studentledgers>.
CREATE FUNCTION usp_sch_students_ledger_xml(boardclassid integer, schoolyearid integer, admissionid bigint,
    studentid bigint, enrollmentno text, applicationno text, showpaymentonly boolean, showreceiptonly boolean,
    asondate timestamp, cancelledentry boolean, showall boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN '<Studentledgers>' || coalesce((
        SELECT string_agg(regexp_replace(sch_xml('x', 'Student', json_build_array(json_build_object(
                   'AdmissionID', fa.admissionid, 'StudentID', fa.studentid, 'EnrollmentNo', fa.enrollmentno,
                   'ApplicationNo', fa.applicationno, 'Name', fa.name, 'Grade', fa.grade))),
                   '^<x><Student(.*) /></x>$', '<Student\1>')
               || coalesce(regexp_replace(sch_xml('x', 'Studentledger', (SELECT json_agg(t) FROM (
                      SELECT l.entrydate AS "Entrydate", l.entrytype AS "Entrytype", l.particulars AS "Particulars",
                             l.referenceid AS "ReferenceID", l.referencenumber AS "Referencenumber",
                             l.debit AS "Debit", l.credit AS "Credit", l.balance AS "Balance",
                             l.cancelled AS "Cancelledentry"
                      FROM sch_feecoll_ledger(ARRAY[fa.admissionid], asondate, showpaymentonly, showreceiptonly,
                                              cancelledentry, showall) l
                      ORDER BY l.entrydate, l.entrytype, l.referenceid) t)),
                      '^<x>(.*)</x>$', '\1'), '')
               || '</Student>', '' ORDER BY fa.name, fa.admissionid)
        FROM feecoll_admission fa
        WHERE (boardclassid = 0 OR fa.boardclassid = boardclassid)
          AND fa.admissionid IN (SELECT sch_feecoll_students(schoolyearid, admissionid, studentid, enrollmentno,
                                                             applicationno))), '')
        || '</Studentledgers>';
END $$;

-- Clearance and bounce of cheques ------------------------------------------------------------------------------

-- GetFeeReceiptReconcile ("Reconciles"): the live receipts paid by an instrument that must clear (not
-- cash), cleared (with a clearance date) or not as Cleared asks unless Showall, with their student.
CREATE FUNCTION usp_sch_feereceipt_reconcile_select(feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, fromreceiptdate timestamp, toreceiptdate timestamp, cleared boolean, showall boolean,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Reconciles', 'Reconcile', (SELECT json_agg(t) FROM (
        SELECT r.feereceiptid AS "FeereceiptID", r.receiptnumber AS "Receiptnumber", r.receiptdate AS "Receiptdate",
               r.admissionid AS "AdmissionID", r.studentid AS "StudentID", fa.enrollmentno AS "EnrollmentNo",
               coalesce(fa.name, concat_ws(' ', s.firstname, s.lastname)) AS "Name", fa.grade AS "Grade",
               r.amountreceived AS "Amountreceived", r.instrumenttypeid AS "InstrumenttypeID",
               it.instrumenttype AS "Instrumenttype", r.instrumentnumber AS "Instrumentnumber",
               r.instrumentdate AS "Instrumentdate", r.bankname AS "Bankname",
               r.instrumentclearancedate AS "Instrumentclearancedate", r.checkbounce AS "Checkbounce",
               r.remark AS "Remark"
        FROM feereceipt r
        JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
        LEFT JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
        LEFT JOIN student s ON s.studentid = r.studentid
        WHERE NOT r.cancelledentry AND r.instrumenttypeid <> 1
          AND (feereceiptid = 0 OR r.feereceiptid = feereceiptid)
          AND (admissionid = 0 OR r.admissionid = admissionid)
          AND (studentid = 0 OR r.studentid = studentid)
          AND (schoolyearid = 0 OR r.schoolyearid = schoolyearid)
          AND (sch_feecoll_date(fromreceiptdate) IS NULL OR r.receiptdate::date >= fromreceiptdate::date)
          AND (sch_feecoll_date(toreceiptdate) IS NULL OR r.receiptdate::date <= toreceiptdate::date)
          AND (showall OR (r.instrumentclearancedate IS NOT NULL) = cleared)
        ORDER BY r.receiptdate, r.feereceiptid) t));
END $$;

-- UpdateFeeReceipt_clearancedate_checkbounce: a receipt's clearance date (1900-01-01: not cleared), whether
-- its cheque bounced (a bounced receipt no longer pays the student's fees) and the remark.
CREATE FUNCTION usp_sch_feereceipt_clearancedate_checkbounce(feereceiptid integer,
    instrumentclearancedate timestamp, checkbounce boolean, remark text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feereceipt AS r SET instrumentclearancedate = sch_feecoll_date(instrumentclearancedate),
        checkbounce = checkbounce, remark = coalesce(nullif(remark, ''), r.remark), modifydate = now()
    WHERE r.feereceiptid = feereceiptid RETURNING r.feereceiptid;
END $$;

-- Posting to the accounts (Tally) ----------------------------------------------------------------------------

-- The receipts to post ("Feecollection"): of a school year (0: any), by id, date and number ranges (open
-- ends at 1900-01-01 and ''). Showcancelledentryonly gives the cancelled receipts (to reverse their
-- postings); Shownoncancelledentryonly the live ones not posted yet; neither or both: all.
CREATE FUNCTION sch_feecoll_fortally(feereceiptid integer, schoolyearid integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, fromreceiptnumber text, toreceiptnumber text, showcancelledentryonly boolean,
    shownoncancelledentryonly boolean)
RETURNS SETOF integer LANGUAGE sql STABLE AS $$
    SELECT r.feereceiptid FROM feereceipt r
    WHERE ($1 = 0 OR r.feereceiptid = $1) AND ($2 = 0 OR r.schoolyearid = $2)
      AND (sch_feecoll_date($3) IS NULL OR r.receiptdate::date >= $3::date)
      AND (sch_feecoll_date($4) IS NULL OR r.receiptdate::date <= $4::date)
      AND (coalesce($5, '') = '' OR nullif(regexp_replace(r.receiptnumber, '[^0-9]', '', 'g'), '')::bigint
                                    >= nullif(regexp_replace($5, '[^0-9]', '', 'g'), '')::bigint)
      AND (coalesce($6, '') = '' OR nullif(regexp_replace(r.receiptnumber, '[^0-9]', '', 'g'), '')::bigint
                                    <= nullif(regexp_replace($6, '[^0-9]', '', 'g'), '')::bigint)
      AND ($7 = $8 OR ($7 AND r.cancelledentry) OR ($8 AND NOT r.cancelledentry AND NOT r.postedtotally))
$$;

-- GetFeecollection, PostFeeReceipttoTally ("Feecollection"): each receipt with the account it is debited to
-- (its account, else its instrument type), the account a receipt other than a fee receipt is credited to
-- (its receipt type's name) and the one its fines are credited to (its fee lines' collection credit
-- account), and its ids for the accounts.
CREATE FUNCTION usp_sch_feereceipt_fortally(feereceiptid integer, schoolyearid integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, fromreceiptnumber text, toreceiptnumber text, showcancelledentryonly boolean,
    shownoncancelledentryonly boolean)
RETURNS TABLE ("FeereceiptID" integer, "TypeID" smallint, "Receipttype" varchar, "Receiptnumber" varchar,
    "Receiptdate" timestamp, "AdmissionID" bigint, "EnrollmentNo" varchar, "Name" text, "Amountreceived" numeric,
    "Feeamount" numeric, "Fineamount" numeric, "Instrumenttype" varchar, "Instrumentnumber" varchar,
    "Bankname" varchar, "Remark" varchar, "Debitaccount" varchar, "Creditaccount" varchar,
    "Latefeescreditaccount" varchar, "RemoteID" varchar, "CancelRemoteID" varchar, "Postedtotally" boolean,
    "Cancelledentry" boolean, "Costclass" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.feereceiptid, r.receipttypeid, rt.receipttype, r.receiptnumber, r.receiptdate, r.admissionid,
           fa.enrollmentno, fa.name, r.amountreceived, r.feeamount, r.fineamount, it.instrumenttype,
           r.instrumentnumber, r.bankname, r.remark, coalesce(ac.account, it.instrumenttype), rt.receipttype,
           (SELECT d.collectioncreditaccount FROM feereceiptdetail rd
            JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid
            JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid
            WHERE rd.feereceiptid = r.feereceiptid ORDER BY rd.feereceiptdetailid LIMIT 1),
           r.remoteid, r.cancelremoteid, r.postedtotally, r.cancelledentry, r.costclass
    FROM feereceipt r
    JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
    JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
    LEFT JOIN account ac ON ac.accountid = r.accountid
    LEFT JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
    WHERE r.feereceiptid IN (SELECT sch_feecoll_fortally(feereceiptid, schoolyearid, fromreceiptdate, toreceiptdate,
                                                         fromreceiptnumber, toreceiptnumber, showcancelledentryonly,
                                                         shownoncancelledentryonly))
    ORDER BY r.receiptdate, r.feereceiptid;
END $$;

-- GetFeecollectiondetail ("Feecollectiondetail"): the lines of the same receipts, each with the account its
-- fee is credited to on collection (Amountpaid: the fee it paid; its fine is posted with the receipt).
CREATE FUNCTION usp_sch_feereceiptdetail_fortally(feereceiptid integer, schoolyearid integer,
    fromreceiptdate timestamp, toreceiptdate timestamp, fromreceiptnumber text, toreceiptnumber text,
    showcancelledentryonly boolean, shownoncancelledentryonly boolean)
RETURNS TABLE ("FeereceiptdetailID" integer, "FeereceiptID" integer, "StudentfeeinfoID" integer,
    "FeetypeID" smallint, "Feetype" varchar, "Collectionschedule" varchar, "Amountpaid" numeric, "Finepaid" numeric,
    "Collectiondebitaccount" varchar, "Collectioncreditaccount" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT rd.feereceiptdetailid, rd.feereceiptid, rd.studentfeeinfoid, rd.feetypeid, coalesce(ft.name, rd.feetype),
           coalesce(cs.name, rd.collectionschedule), rd.feeamount, rd.fineamount, d.collectiondebitaccount,
           coalesce(d.collectioncreditaccount, ft.name, rd.feetype)
    FROM feereceiptdetail rd
    LEFT JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid
    LEFT JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid
    LEFT JOIN feetype ft ON ft.feetypeid = rd.feetypeid
    LEFT JOIN collectionschedule cs ON cs.collectionscheduleid = rd.collectionscheduleid
    WHERE rd.feereceiptid IN (SELECT sch_feecoll_fortally(feereceiptid, schoolyearid, fromreceiptdate, toreceiptdate,
                                                          fromreceiptnumber, toreceiptnumber, showcancelledentryonly,
                                                          shownoncancelledentryonly))
    ORDER BY rd.feereceiptid, rd.feereceiptdetailid;
END $$;

-- FeeReceiptPostedtoTally: the receipt marked as posted (or not).
CREATE FUNCTION usp_sch_feereceipt_postedtotally(feereceiptid integer, postedtotally boolean)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feereceipt AS r SET postedtotally = postedtotally
    WHERE r.feereceiptid = feereceiptid RETURNING r.feereceiptid;
END $$;
