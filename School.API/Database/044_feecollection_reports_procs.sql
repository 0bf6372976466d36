-- Fees collection reports of DefaultRpt: receipts and collections, what students are to pay and have paid
-- (outstanding, excess, ledger, summaries), deposits and refunds. Each fills the table its page binds, with
-- the figures worked out from the stored receipts, fees and refunds; the custom reports ("CustomDB") give the
-- columns their column list names. Conventions as in 041_feecollection_receipts_procs.sql; the receipt
-- filters are the fees setup's (sch_fees_receipts, 033_fees_generate_procs.sql), the Boardclass, Division,
-- Admissionstatus, Instrumenttype, Receipttype and Feetype lists read as there. UserID filters nothing.

-- Shared pieces ---------------------------------------------------------------------------------------

-- The admissions the student filters of the reports name: ids of 0 and '' filter nothing, names and numbers
-- match a part; Boardclass, Division and Admissionstatus as in sch_fees_receipts; Area and Address: part of
-- one of the student's addresses.
CREATE FUNCTION sch_feecoll_reportstudents(schoolyearid integer, admissionid bigint, studentid bigint,
    enrollmentno text, oldenrollmentno text, applicationno text, firstname text, lastname text, fathername text,
    mothername text, studenttypeid integer, boardclass text, division text, admissionstatus text, area text,
    address text)
RETURNS SETOF bigint LANGUAGE sql STABLE AS $$
    SELECT fa.admissionid FROM feecoll_admission fa
    WHERE ($1 = 0 OR fa.schoolyearid = $1) AND ($2 = 0 OR fa.admissionid = $2) AND ($3 = 0 OR fa.studentid = $3)
      AND (coalesce($4, '') = '' OR fa.enrollmentno ILIKE '%' || $4 || '%')
      AND (coalesce($5, '') = '' OR fa.oldenrollmentno ILIKE '%' || $5 || '%')
      AND (coalesce($6, '') = '' OR fa.applicationno ILIKE '%' || $6 || '%')
      AND (coalesce($7, '') = '' OR fa.firstname ILIKE '%' || $7 || '%')
      AND (coalesce($8, '') = '' OR fa.lastname ILIKE '%' || $8 || '%')
      AND (coalesce($9, '') = '' OR fa.fathername ILIKE '%' || $9 || '%')
      AND (coalesce($10, '') = '' OR fa.mothername ILIKE '%' || $10 || '%')
      AND ($11 = 0 OR fa.studenttypeid = $11)
      AND (coalesce($12, '') = '' OR fa.boardclassid IN (SELECT x.boardclassid FROM sch_fees_boardclasses($1, $12) x))
      AND (sch_fees_ids($13) = '{}' OR fa.divisionid = ANY (sch_fees_ids($13)))
      AND (sch_fees_ids($14) = '{}' OR fa.admissionstatusid = ANY (sch_fees_ids($14)))
      AND (coalesce($15, '') = '' OR EXISTS (SELECT 1 FROM studentaddress sa
                                             WHERE sa.studentid = fa.studentid AND sa.area ILIKE '%' || $15 || '%'))
      AND (coalesce($16, '') = '' OR EXISTS (SELECT 1 FROM studentaddress sa
                                             WHERE sa.studentid = fa.studentid AND sa.address ILIKE '%' || $16 || '%'))
$$;

-- The fees of a set of admissions with what was paid of them: the year's amount (Amounttopay) and what of
-- it falls due by the as-on date (its collection start on or before it; 1900-01-01: all), what was paid in
-- all and by FeeReceivedTillDate (1900-01-01: all), counting receipts of the Instrumenttype list only (''
-- all) and live ones; and what is outstanding: the part due (all of it unless ConsiderDueDate) less what was
-- paid by then. With ConsiderDeEnrollDate a de-enrolled student's fees of schedules starting after the
-- leaving date do not count. ShowOnlyRegular and ShowOnlyOptional keep the regular and the optional fees
-- (neither: all); Feetype and Collectionschedule are lists of ids.
CREATE FUNCTION sch_feecoll_outstanding(admissionids bigint[], asondate timestamp, feereceivedtilldate timestamp,
    considerduedate boolean, considerdeenrolldate boolean, showonlyregular boolean, showonlyoptional boolean,
    instrumenttype text, feetype text, collectionschedule text)
RETURNS TABLE (admissionid bigint, studentfeeinfoid integer, feetypeid smallint, feetype varchar, optional boolean,
    collectionscheduleid integer, collectionschedule varchar, schedulestartdate timestamp, amounttopay numeric,
    amountpaid numeric, amounttopayasondate numeric, amountpaidasondate numeric, outstanding numeric)
LANGUAGE sql STABLE AS $$
    SELECT y.admissionid, y.studentfeeinfoid, y.feetypeid, y.feetype, y.optional, y.collectionscheduleid,
           y.collectionschedule, y.schedulestartdate, y.amounttopay, y.amountpaid, y.amounttopayasondate,
           y.amountpaidasondate,
           CASE WHEN $4 THEN y.amounttopayasondate ELSE y.amounttopay END - y.amountpaidasondate
    FROM (
        SELECT f.admissionid, f.studentfeeinfoid, f.feetypeid, ft.name AS feetype, f.foroptional AS optional,
               f.collectionscheduleid, cs.name AS collectionschedule, cs.schedulestartdate, f.amounttopay,
               f.amountreceived + coalesce(p.paid, 0) AS amountpaid,
               CASE WHEN sch_feecoll_date($2) IS NULL
                         OR coalesce(cs.collectionstartdate, cs.schedulestartdate)::date <= $2::date
                    THEN f.amounttopay ELSE 0 END AS amounttopayasondate,
               f.amountreceived + coalesce(p.paidtill, 0) AS amountpaidasondate
        FROM studentfeeinfo f
        JOIN feetype ft ON ft.feetypeid = f.feetypeid
        JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
        JOIN feecoll_admission fa ON fa.admissionid = f.admissionid
        LEFT JOIN LATERAL (SELECT sum(rd.feeamount) AS paid,
                                  sum(rd.feeamount) FILTER (WHERE sch_feecoll_date($3) IS NULL
                                                            OR r.receiptdate::date <= $3::date) AS paidtill
                           FROM feereceiptdetail rd
                           JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
                           WHERE rd.studentfeeinfoid = f.studentfeeinfoid AND sch_feecoll_live(r)
                             AND (sch_fees_ids($8) = '{}' OR r.instrumenttypeid = ANY (sch_fees_ids($8)))) p ON true
        WHERE f.admissionid = ANY ($1) AND NOT f.cancelledentry
          AND (NOT $5 OR fa.deenrolldate IS NULL OR cs.schedulestartdate IS NULL
               OR cs.schedulestartdate::date <= fa.deenrolldate::date)
          AND ($6 = $7 OR ($6 AND NOT f.foroptional) OR ($7 AND f.foroptional))
          AND (sch_fees_ids($9) = '{}' OR f.feetypeid = ANY (sch_fees_ids($9)))
          AND (sch_fees_ids($10) = '{}' OR f.collectionscheduleid = ANY (sch_fees_ids($10)))
    ) y
$$;

-- The names a column list gives, in order, each once: "[Name]" or a bare name, comma separated (an
-- expression's last word, "a.Name" as "Name").
CREATE FUNCTION sch_feecoll_names(list text) RETURNS text[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(n ORDER BY o), '{}') FROM (
        SELECT n, min(o) AS o FROM (
            SELECT lower(coalesce((regexp_match(trim(item), '\[(\w+)\]'))[1],
                                  (regexp_match(trim(item), '(\w+)(\s+(asc|desc))?\s*$', 'i'))[1])) AS n, o
            FROM unnest(string_to_array(coalesce($1, ''), ',')) WITH ORDINALITY AS x(item, o)) w
        WHERE n IS NOT NULL GROUP BY n) u
$$;

-- The custom reports' result ("CustomDB"): of the rows a report put in the temporary table feecoll_custom
-- (renamed here to a name of its own, so that the next report of the transaction can make another), the
-- columns a column list names (as the table names them; those it does not have are left out; none: the
-- default list), sorted by the columns the sort list names (DESC after one: descending).
CREATE FUNCTION sch_feecoll_customcursor(columnlist text, defaultlist text, sortlist text) RETURNS refcursor
LANGUAGE plpgsql AS $$
DECLARE
    tablename text := 'feecoll_custom_' || replace(gen_random_uuid()::text, '-', '');
    tableid regclass;
    cols text;
    orders text;
    result refcursor;
BEGIN
    EXECUTE format('ALTER TABLE pg_temp.feecoll_custom RENAME TO %I', tablename);
    tableid := ('pg_temp.' || tablename)::regclass;
    SELECT string_agg(quote_ident(a.attname), ', ' ORDER BY w.o) INTO cols
    FROM unnest(sch_feecoll_names($1)) WITH ORDINALITY AS w(n, o)
    JOIN pg_attribute a ON a.attrelid = tableid AND lower(a.attname) = w.n
                       AND a.attnum > 0 AND NOT a.attisdropped;
    IF cols IS NULL THEN
        SELECT string_agg(quote_ident(a.attname), ', ' ORDER BY w.o) INTO cols
        FROM unnest(sch_feecoll_names($2)) WITH ORDINALITY AS w(n, o)
        JOIN pg_attribute a ON a.attrelid = tableid AND lower(a.attname) = w.n
                           AND a.attnum > 0 AND NOT a.attisdropped;
    END IF;
    SELECT string_agg(quote_ident(a.attname)
                      || CASE WHEN trim(x.item) ~* '\mdesc\s*$' THEN ' DESC' ELSE '' END, ', ' ORDER BY x.o) INTO orders
    FROM unnest(string_to_array(coalesce($3, ''), ',')) WITH ORDINALITY AS x(item, o)
    JOIN pg_attribute a ON a.attrelid = tableid AND a.attnum > 0 AND NOT a.attisdropped
                       AND lower(a.attname) = (sch_feecoll_names(x.item))[1];
    OPEN result FOR EXECUTE 'SELECT ' || coalesce(cols, '*') || ' FROM ' || tableid::text || ' ORDER BY '
        || coalesce(orders || ', ', '') || 'feecoll_row';
    RETURN result;
END $$;

-- A student's person and contact particulars as the student lists print them (the preferred, else the
-- first, address and contact number).
CREATE VIEW feecoll_studentdetail AS
SELECT fa.admissionid, fa.studentid, fa.schoolyearid, s.firstname, s.lastname, s.fathername, s.mothername,
       s.gender, s.birthdate, s.birthplace, n.name AS nationality, rl.name AS religion, s.caste, s.subcaste,
       s.homelanguage, s.bloodgroup, s.fathersfullname, s.mothersfullname, s.guardiansfullname,
       s.parentsseparated, s.childcustody, s.guardianrelationship, s.referencenumber, s.grnumber, fa.enrollmentno,
       fa.oldenrollmentno, fa.applicationno, a.applicationdate, fa.joiningdate, fa.admissionstatus,
       fa.admissionstatusid, fa.admissiondate, stt.name AS studenttype, s.inquiryno, fa.boardname, fa.classname,
       fa.divisionname, fa.name, fa.grade, ad.address, ad.area, ad.pincode, ad.preferred AS preferred_address,
       cn.contactnumber, cn.preferred AS preferred_contact, h.housename AS house
FROM feecoll_admission fa
JOIN admission a ON a.admissionid = fa.admissionid
JOIN student s ON s.studentid = fa.studentid
LEFT JOIN nationality n ON n.nationalityid = s.nationalityid
LEFT JOIN religion rl ON rl.religionid = s.religionid
LEFT JOIN studenttype stt ON stt.studenttypeid = fa.studenttypeid
LEFT JOIN LATERAL (SELECT x.address, x.area, x.pincode, x.preferred FROM studentaddress x
                   WHERE x.studentid = fa.studentid
                   ORDER BY x.preferred DESC, x.informationtypeid LIMIT 1) ad ON true
LEFT JOIN LATERAL (SELECT x.contactnumber, x.preferred FROM studentcontactnumber x
                   WHERE x.studentid = fa.studentid
                   ORDER BY x.preferred DESC, x.informationtypeid LIMIT 1) cn ON true
LEFT JOIN LATERAL (SELECT hs.housename FROM admissionhouse ah JOIN house hs ON hs.houseid = ah.houseid
                   WHERE ah.admissionid = fa.admissionid AND ah.isactive
                   ORDER BY ah.fromdate DESC NULLS LAST LIMIT 1) h ON true;

-- Receipts --------------------------------------------------------------------------------------------------

-- DailyCollectionDetails, DailyCollectionSummary, DailyCollection_Cancel ("FeeReceipt"): one row per receipt
-- the filters name, with its student and class, instrument and receipt types, what it paid of fees and
-- fines, its money by instrument (cash, cheque and other, and adjustments of earlier receipts), who entered
-- it and its cash denominations.
CREATE FUNCTION usp_sch_feereceipt_collection(feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, acsubdivisionid integer, accountid integer, enrollmentno text, applicationno text,
    firstname text, lastname text, fromreceiptnumber integer, toreceiptnumber integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, clearedreceipts boolean, shoallclearedreceipts boolean,
    chequebounced boolean, shoallchequebounced boolean, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromentrydate timestamp, toentrydate timestamp,
    userid bigint, boardclass text, division text, admissionstatus text, instrumenttype text, receipttype text,
    columns text, area text, address text, frommodifydate timestamp, tomodifydate timestamp, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("FeereceiptID" integer, "Receiptnumber" varchar, "Receiptdate" timestamp, "AdmissionID" bigint,
    "StudentID" bigint, "EnrollmentNo" varchar, "ApplicationNo" varchar, "OldEnrollmentNo" varchar,
    "Firstname" varchar, "Lastname" varchar, "Fathername" varchar, "Mothername" varchar, "Name" text,
    "Studentname" text, "Gender" varchar, "BirthDate" timestamp, "Boardname" varchar, "Classname" varchar,
    "Divisionname" varchar, "Grade" text, "StudentGrade" text, "ReceipttypeID" smallint, "Receipttype" varchar,
    "InstrumenttypeID" smallint, "Instrumenttype" varchar, "Instrumentnumber" varchar, "Instrumentdate" timestamp,
    "Instrumentclearancedate" timestamp, "Bankname" varchar, "MICR_Code" varchar, "Amountreceived" numeric,
    "TotalReceivedAmount" numeric, "Feeamount" numeric, "Fineamount" numeric, "CashAmt" numeric,
    "ChequeAmt" numeric, "AdjustedAmt" numeric, "ReceiptRemark" varchar, "Referencenumber" varchar,
    "Adjustedfeereceiptnumber" varchar, "Cancelledentry" boolean, "Postedtotally" boolean, "Checkbounce" boolean,
    "Debitaccount" varchar, "Costclass" varchar, "Username" varchar, "ModifyDate" timestamp, "TwentyFive" integer,
    "FiftyPaise" integer, "One" integer, "Two" integer, "Five" integer, "Ten" integer, "Twenty" integer,
    "Fifty" integer, "Hundred" integer, "Fivehundred" integer, "Thousand" integer, "Tag2" varchar, "Record" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.feereceiptid, r.receiptnumber, r.receiptdate, r.admissionid, r.studentid, fa.enrollmentno,
           fa.applicationno, fa.oldenrollmentno, coalesce(fa.firstname, s.firstname),
           coalesce(fa.lastname, s.lastname), coalesce(fa.fathername, s.fathername), fa.mothername,
           coalesce(fa.name, concat_ws(' ', s.firstname, s.lastname)),
           coalesce(fa.name, concat_ws(' ', s.firstname, s.lastname)), coalesce(fa.gender, s.gender), fa.birthdate,
           fa.boardname, fa.classname, fa.divisionname, fa.grade, fa.grade, r.receipttypeid, rt.receipttype,
           r.instrumenttypeid, it.instrumenttype, r.instrumentnumber, r.instrumentdate, r.instrumentclearancedate,
           r.bankname, r.micrcode, r.amountreceived, r.amountreceived, r.feeamount, r.fineamount,
           CASE WHEN r.instrumenttypeid = 1 AND r.adjustedfeereceiptid = 0 THEN r.amountreceived ELSE 0 END,
           CASE WHEN r.instrumenttypeid <> 1 AND r.adjustedfeereceiptid = 0 THEN r.amountreceived ELSE 0 END,
           CASE WHEN r.adjustedfeereceiptid <> 0 THEN r.amountreceived ELSE 0 END,
           r.remark, r.referencenumber, adj.receiptnumber, r.cancelledentry, r.postedtotally, r.checkbounce,
           coalesce(ac.account, it.instrumenttype), r.costclass, u.username, r.modifydate, dn.twentyfive,
           dn.fiftypaise, dn.one, dn.two, dn.five, dn.ten, dn.twenty, dn.fifty, dn.hundred, dn.fivehundred,
           dn.thousand, dn.tag2, 1
    FROM feereceipt r
    JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
    JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
    LEFT JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
    LEFT JOIN student s ON s.studentid = r.studentid
    LEFT JOIN account ac ON ac.accountid = r.accountid
    LEFT JOIN feereceipt adj ON adj.feereceiptid = r.adjustedfeereceiptid
    LEFT JOIN feereceiptdenomination dn ON dn.feereceiptid = r.feereceiptid
    LEFT JOIN users u ON u.userid = r.createdby
    WHERE r.feereceiptid IN (SELECT sch_fees_receipts(feereceiptid, admissionid, studentid, schoolyearid,
              acsubdivisionid, accountid, enrollmentno, applicationno, firstname, lastname, fromreceiptnumber,
              toreceiptnumber, fromreceiptdate, toreceiptdate, instrumentnumber, frominstrumentdate, toinstrumentdate,
              frominstrumentclearancedate, toinstrumentclearancedate, bankname, remark, referencenumber,
              adjustedfeereceiptnumber, clearedreceipts, shoallclearedreceipts, chequebounced, shoallchequebounced,
              postedtotally, shoallpostedtotally, cancelledentry, shoallcancelledentry, fromentrydate, toentrydate,
              boardclass, division, admissionstatus, instrumenttype, receipttype, '', area, address, frommodifydate,
              tomodifydate))
    ORDER BY r.receiptdate, r.feereceiptid;
END $$;

-- CustomRpt_FeeReceipt ("CustomDB"): the receipts the filters name (as usp_sch_feereceipt_collection), with
-- the columns Columns names.
CREATE FUNCTION usp_sch_feereceipt_customrpt(feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, acsubdivisionid integer, accountid integer, enrollmentno text, applicationno text,
    firstname text, lastname text, fromreceiptnumber integer, toreceiptnumber integer, fromreceiptdate timestamp,
    toreceiptdate timestamp, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, clearedreceipts boolean, shoallclearedreceipts boolean,
    chequebounced boolean, shoallchequebounced boolean, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromentrydate timestamp, toentrydate timestamp,
    userid bigint, boardclass text, division text, admissionstatus text, instrumenttype text, receipttype text,
    columns text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
BEGIN
    CREATE TEMP TABLE feecoll_custom ON COMMIT DROP AS
    SELECT row_number() OVER (ORDER BY c."Receiptdate", c."FeereceiptID") AS feecoll_row, c.*
    FROM usp_sch_feereceipt_collection(feereceiptid, admissionid, studentid, schoolyearid, acsubdivisionid,
        accountid, enrollmentno, applicationno, firstname, lastname, fromreceiptnumber, toreceiptnumber,
        fromreceiptdate, toreceiptdate, instrumentnumber, frominstrumentdate, toinstrumentdate,
        frominstrumentclearancedate, toinstrumentclearancedate, bankname, remark, referencenumber,
        adjustedfeereceiptnumber, clearedreceipts, shoallclearedreceipts, chequebounced, shoallchequebounced,
        postedtotally, shoallpostedtotally, cancelledentry, shoallcancelledentry, fromentrydate, toentrydate, userid,
        boardclass, division, admissionstatus, instrumenttype, receipttype, '', '', '', '1900-01-01', '1900-01-01',
        '', '', '', '', '', '') c;
    RETURN NEXT sch_feecoll_customcursor(columns, 'EnrollmentNo,Name,Receiptnumber,Receiptdate,Amountreceived', '');
END $$;

-- StudentReceiptList_short ("tblFeereceiptList"): the receipts of a school year, board, class, student and
-- receipt type (0: any) in a date range and amount range (open ends at 1900-01-01 and 0), paid by an
-- instrument type (0: any), in a month (1-12) and week of the month (1-5) of the receipt date (0: any).
-- ShowNormalInstrumentReceipt keeps the receipts bringing money, ShowSpecialInstrumentReceipt the
-- adjustments of earlier receipts (both or neither: all); ShowOnlyCancelledReceipt the cancelled ones, else
-- only live ones.
CREATE FUNCTION usp_sch_feereceipt_rpt_list(schoolyearid integer, schoolyearboardid integer, boardclassid integer,
    admissionid bigint, studentid bigint, feereceipttypeid tinyint, fromreceiptdate timestamp,
    toreceiptdate timestamp, fromamount numeric, toamount numeric, instrumenttypeid tinyint,
    shownormalinstrumentreceipt boolean, showspecialinstrumentreceipt boolean, showonlycancelledreceipt boolean,
    monthid tinyint, weekid tinyint, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS TABLE ("FeereceiptID" integer, "Receiptnumber" varchar, "Receiptdate" timestamp, "AdmissionID" bigint,
    "StudentID" bigint, "EnrollmentNo" varchar, "Name" text, "Grade" text, "Receipttype" varchar,
    "Instrumenttype" varchar, "Instrumentnumber" varchar, "Bankname" varchar, "Amountreceived" numeric,
    "Feeamount" numeric, "Fineamount" numeric, "Adjustedfeereceiptnumber" varchar, "Cancelledentry" boolean,
    "Remark" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.feereceiptid, r.receiptnumber, r.receiptdate, r.admissionid, r.studentid, fa.enrollmentno,
           coalesce(fa.name, concat_ws(' ', s.firstname, s.lastname)), fa.grade, rt.receipttype, it.instrumenttype,
           r.instrumentnumber, r.bankname, r.amountreceived, r.feeamount, r.fineamount, adj.receiptnumber,
           r.cancelledentry, r.remark
    FROM feereceipt r
    JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
    JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
    LEFT JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
    LEFT JOIN student s ON s.studentid = r.studentid
    LEFT JOIN feereceipt adj ON adj.feereceiptid = r.adjustedfeereceiptid
    WHERE (schoolyearid = 0 OR r.schoolyearid = schoolyearid)
      AND (schoolyearboardid = 0 OR fa.schoolyearboardid = schoolyearboardid)
      AND (boardclassid = 0 OR fa.boardclassid = boardclassid)
      AND (admissionid = 0 OR r.admissionid = admissionid)
      AND (studentid = 0 OR r.studentid = studentid)
      AND (feereceipttypeid = 0 OR r.receipttypeid = feereceipttypeid)
      AND (sch_feecoll_date(fromreceiptdate) IS NULL OR r.receiptdate::date >= fromreceiptdate::date)
      AND (sch_feecoll_date(toreceiptdate) IS NULL OR r.receiptdate::date <= toreceiptdate::date)
      AND (fromamount = 0 OR r.amountreceived >= fromamount)
      AND (toamount = 0 OR r.amountreceived <= toamount)
      AND (instrumenttypeid = 0 OR r.instrumenttypeid = instrumenttypeid)
      AND (shownormalinstrumentreceipt = showspecialinstrumentreceipt
           OR (shownormalinstrumentreceipt AND r.adjustedfeereceiptid = 0)
           OR (showspecialinstrumentreceipt AND r.adjustedfeereceiptid <> 0))
      AND r.cancelledentry = showonlycancelledreceipt
      AND (monthid = 0 OR extract(month FROM r.receiptdate) = monthid)
      AND (weekid = 0 OR (extract(day FROM r.receiptdate)::integer - 1) / 7 + 1 = weekid)
    ORDER BY r.receiptdate, r.feereceiptid;
END $$;

-- FeesCollection_HistoricalBreakup ("tblhistoricalFeesdata"): what the live receipts dated in the school
-- year's academic year paid, by board, class, fee type and the school year the fee belongs to (Period: an
-- earlier year's arrears, this year's fees, or fees of a later year paid in advance). Boards and Class are
-- lists of board and class ids, ReceiptTypes and Feetypes lists of ids; RegularFeetype and OptionalFeetype
-- keep the regular and the optional fees (both or neither: all).
CREATE FUNCTION usp_sch_feescollection_historicalbreakup_main(schoolyearid integer, boards text, class text,
    receipttypes text, feetypes text, regularfeetype boolean, optionalfeetype boolean, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("SchoolyearID" integer, "AcademicYearCode" varchar, "Boardname" varchar, "Classname" varchar,
    "FeetypeID" smallint, "Feetype" varchar, "Optional" boolean, "FeeSchoolyearID" integer,
    "FeeAcademicYearCode" varchar, "Period" text, "Receipts" bigint, "Feeamount" numeric, "Fineamount" numeric,
    "Amountcollected" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT y.schoolyearid, ay.academicyearcode, fa.boardname, fa.classname, f.feetypeid, ft.name, f.foroptional,
           f.schoolyearid, fay.academicyearcode,
           CASE WHEN fay.fromdate < ay.fromdate THEN 'Previous years'
                WHEN fay.fromdate > ay.fromdate THEN 'Advance' ELSE 'Current year' END,
           count(DISTINCT r.feereceiptid), sum(rd.feeamount), sum(rd.fineamount), sum(rd.feeamount + rd.fineamount)
    FROM schoolyear y
    JOIN academicyear ay ON ay.academicyearid = y.academicyearid
    JOIN feereceipt r ON r.receiptdate::date BETWEEN ay.fromdate::date AND ay.todate::date AND sch_feecoll_live(r)
    JOIN feereceiptdetail rd ON rd.feereceiptid = r.feereceiptid
    JOIN studentfeeinfo f ON f.studentfeeinfoid = rd.studentfeeinfoid
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    JOIN schoolyear fy ON fy.schoolyearid = f.schoolyearid
    JOIN academicyear fay ON fay.academicyearid = fy.academicyearid
    JOIN feecoll_admission fa ON fa.admissionid = f.admissionid
    WHERE y.schoolyearid = schoolyearid AND fy.schoolid = y.schoolid
      AND (sch_fees_ids(boards) = '{}' OR fa.boardid = ANY (sch_fees_ids(boards)))
      AND (sch_fees_ids(class) = '{}' OR fa.classid = ANY (sch_fees_ids(class)))
      AND (sch_fees_ids(receipttypes) = '{}' OR r.receipttypeid = ANY (sch_fees_ids(receipttypes)))
      AND (sch_fees_ids(feetypes) = '{}' OR f.feetypeid = ANY (sch_fees_ids(feetypes)))
      AND (regularfeetype = optionalfeetype OR (regularfeetype AND NOT f.foroptional)
           OR (optionalfeetype AND f.foroptional))
    GROUP BY y.schoolyearid, ay.academicyearcode, ay.fromdate, fa.boardname, fa.classname, f.feetypeid, ft.name,
             f.foroptional, f.schoolyearid, fay.academicyearcode, fay.fromdate
    ORDER BY fa.boardname, fa.classname, ft.name, fay.fromdate;
END $$;

-- What students are to pay and have paid ----------------------------------------------------------------------

-- BoardClassWiseOutstanding, BoardClassWiseCollection, CollectionScheduleWiseCollection ("tblStudentDetail"):
-- the students the filters name with their particulars and fees (sch_feecoll_outstanding): one row per
-- student, or per student, fee type and schedule with ShowSchedulewise; ShowOutstandingOnly keeps the rows
-- with something outstanding. Columns and ReportType add nothing.
CREATE FUNCTION usp_sch_student_fees_customrpt(schoolyearid integer, admissionid bigint, enrollmentno text,
    oldenrollmentno text, firstname text, lastname text, studenttypeid integer, asondate timestamp,
    feereceivedtilldate timestamp, considerduedate boolean, considerdeenrolldate boolean, showonlyregular boolean,
    showonlyoptional boolean, showschedulewise boolean, showoutstandingonly boolean, userid bigint,
    boardclass text, division text, admissionstatus text, instrumenttype text, feetype text,
    collectionschedule text, columns text, area text, address text, reporttype text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "StudentID" bigint, "SchoolyearID" integer, "Firstname" varchar,
    "Lastname" varchar, "Fathername" varchar, "Mothername" varchar, "Name" text, "Gender" varchar,
    "Birthdate" timestamp, "GRnumber" varchar, "EnrollmentNo" varchar, "OldEnrollmentNo" varchar,
    "ApplicationNo" varchar, "Admissionstatus" varchar, "AdmStatusSequence" smallint, "StudentType" varchar,
    "Boardname" varchar, "Classname" varchar, "Divisionname" varchar, "Grade" text, "Address" varchar,
    "Area" varchar, "Pincode" varchar, "Contactnumber" varchar, "Feetype" varchar, "Collectionschedule" varchar,
    "Amounttopay" numeric, "Amountpaid" numeric, "AmounttopayAsondate" numeric, "AmountpaidAsondate" numeric,
    "Outstanding" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT sd.admissionid, sd.studentid, sd.schoolyearid, sd.firstname, sd.lastname, sd.fathername, sd.mothername,
           sd.name, sd.gender, sd.birthdate, sd.grnumber, sd.enrollmentno, sd.oldenrollmentno, sd.applicationno,
           sd.admissionstatus, sd.admissionstatusid, sd.studenttype, sd.boardname, sd.classname, sd.divisionname,
           sd.grade, sd.address, sd.area, sd.pincode, sd.contactnumber, o.feetype, o.collectionschedule,
           o.amounttopay, o.amountpaid, o.amounttopayasondate, o.amountpaidasondate, o.outstanding
    FROM (SELECT x.admissionid, CASE WHEN showschedulewise THEN x.feetype END AS feetype,
                 CASE WHEN showschedulewise THEN x.collectionschedule END AS collectionschedule,
                 min(x.schedulestartdate) AS schedulestartdate, sum(x.amounttopay) AS amounttopay,
                 sum(x.amountpaid) AS amountpaid, sum(x.amounttopayasondate) AS amounttopayasondate,
                 sum(x.amountpaidasondate) AS amountpaidasondate, sum(x.outstanding) AS outstanding
          FROM sch_feecoll_outstanding(ARRAY(SELECT sch_feecoll_reportstudents(schoolyearid, admissionid, 0,
                   enrollmentno, oldenrollmentno, '', firstname, lastname, '', '', studenttypeid, boardclass, division,
                   admissionstatus, area, address)), asondate, feereceivedtilldate, considerduedate,
                   considerdeenrolldate, showonlyregular, showonlyoptional, instrumenttype, feetype,
                   collectionschedule) x
          GROUP BY x.admissionid, 2, 3) o
    JOIN feecoll_studentdetail sd ON sd.admissionid = o.admissionid
    WHERE NOT showoutstandingonly OR o.outstanding > 0
    ORDER BY sd.boardname, sd.classname, sd.name, sd.admissionid, o.schedulestartdate, o.feetype;
END $$;

-- Student_Fees_Customrpt_New ("CustomDB"): the rows of usp_sch_student_fees_customrpt with the columns
-- ColumnName (else Columns) names, sorted by OrderByColumnName and SortByColumnName. GroupByColumnName adds
-- nothing.
CREATE FUNCTION usp_sch_student_fees_customrpt_new(schoolyearid integer, admissionid bigint, enrollmentno text,
    oldenrollmentno text, firstname text, lastname text, studenttypeid integer, asondate timestamp,
    feereceivedtilldate timestamp, considerduedate boolean, considerdeenrolldate boolean, showonlyregular boolean,
    showonlyoptional boolean, showschedulewise boolean, showoutstandingonly boolean, userid bigint,
    boardclass text, division text, admissionstatus text, instrumenttype text, feetype text,
    collectionschedule text, columns text, columnname text, orderbycolumnname text, sortbycolumnname text,
    groupbycolumnname text, area text, address text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
BEGIN
    CREATE TEMP TABLE feecoll_custom ON COMMIT DROP AS
    SELECT row_number() OVER () AS feecoll_row, c.*
    FROM usp_sch_student_fees_customrpt(schoolyearid, admissionid, enrollmentno, oldenrollmentno, firstname,
        lastname, studenttypeid, asondate, feereceivedtilldate, considerduedate, considerdeenrolldate,
        showonlyregular, showonlyoptional, showschedulewise, showoutstandingonly, userid, boardclass, division,
        admissionstatus, instrumenttype, feetype, collectionschedule, columns, area, address, '', usertype, search1,
        search2, search3, search4, search5) c;
    RETURN NEXT sch_feecoll_customcursor(coalesce(nullif(columnname, ''), columns),
        'EnrollmentNo,Name,Grade,Amounttopay,Amountpaid,Outstanding',
        concat_ws(',', nullif(orderbycolumnname, ''), nullif(sortbycolumnname, '')));
END $$;

-- CustomReport_Student ("CustomDB"): the students the filters name with what they are to pay, have paid and
-- owe as on Asondate (all of it paid by then), per fee type and schedule with Showschedulewise, only those
-- owing something unless Showall; with the columns Columns names.
CREATE FUNCTION usp_sch_student_customrpt_outstanding(schoolyearid integer, admissionid bigint, enrollmentno text,
    oldenrollmentno text, firstname text, lastname text, studenttypeid smallint, showall boolean,
    asondate timestamp, userid bigint, boardclass text, division text, admissionstatus text, columns text,
    showschedulewise boolean)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
BEGIN
    CREATE TEMP TABLE feecoll_custom ON COMMIT DROP AS
    SELECT row_number() OVER () AS feecoll_row, c.*
    FROM usp_sch_student_fees_customrpt(schoolyearid, admissionid, enrollmentno, oldenrollmentno, firstname,
        lastname, studenttypeid, asondate, asondate, true, false, false, false, showschedulewise, NOT showall, userid,
        boardclass, division, admissionstatus, '', '', '', columns, '', '', '', '', '', '', '', '', '') c;
    RETURN NEXT sch_feecoll_customcursor(columns, 'EnrollmentNo,Name,Grade,Amounttopay,Amountpaid,Outstanding', '');
END $$;

-- StudentInfo_OutstandingFee, StudentFee_Outstanding ("tblStudentDetail"): per student the fees of the
-- schedules starting between FromDate and ToDate (open ends at 1900-01-01) that fall due by Asondate, what
-- was paid of them by then, and what is outstanding; only those owing something unless Showall.
CREATE FUNCTION usp_sch_student_outstanding(schoolyearid integer, admissionid bigint, enrollmentno text,
    oldenrollmentno text, firstname text, lastname text, studenttypeid integer, showall boolean,
    asondate timestamp, userid bigint, boardclass text, division text, admissionstatus text, fromdate timestamp,
    todate timestamp, showonlyregular boolean, showonlyoptional boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "StudentID" bigint, "SchoolyearID" integer, "Firstname" varchar,
    "Lastname" varchar, "Fathername" varchar, "Mothername" varchar, "Name" text, "GRnumber" varchar,
    "EnrollmentNo" varchar, "OldEnrollmentNo" varchar, "ApplicationNo" varchar, "Admissionstatus" varchar,
    "Boardname" varchar, "Classname" varchar, "Divisionname" varchar, "Grade" text, "Address" varchar,
    "Area" varchar, "Pincode" varchar, "Contactnumber" varchar, "Amounttopay" numeric, "Amountpaid" numeric,
    "AmounttopayAsondate" numeric, "AmountpaidAsondate" numeric, "Outstanding" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT sd.admissionid, sd.studentid, sd.schoolyearid, sd.firstname, sd.lastname, sd.fathername, sd.mothername,
           sd.name, sd.grnumber, sd.enrollmentno, sd.oldenrollmentno, sd.applicationno, sd.admissionstatus,
           sd.boardname, sd.classname, sd.divisionname, sd.grade, sd.address, sd.area, sd.pincode, sd.contactnumber,
           o.amounttopay, o.amountpaid, o.amounttopayasondate, o.amountpaidasondate, o.outstanding
    FROM (SELECT x.admissionid, sum(x.amounttopay) AS amounttopay, sum(x.amountpaid) AS amountpaid,
                 sum(x.amounttopayasondate) AS amounttopayasondate, sum(x.amountpaidasondate) AS amountpaidasondate,
                 sum(x.outstanding) AS outstanding
          FROM sch_feecoll_outstanding(ARRAY(SELECT sch_feecoll_reportstudents(schoolyearid, admissionid, 0,
                   enrollmentno, oldenrollmentno, '', firstname, lastname, '', '', studenttypeid, boardclass, division,
                   admissionstatus, '', '')), asondate, asondate, true, false, showonlyregular, showonlyoptional, '',
                   '', '') x
          WHERE (sch_feecoll_date(fromdate) IS NULL OR x.schedulestartdate::date >= fromdate::date)
            AND (sch_feecoll_date(todate) IS NULL OR x.schedulestartdate::date <= todate::date)
          GROUP BY x.admissionid) o
    JOIN feecoll_studentdetail sd ON sd.admissionid = o.admissionid
    WHERE showall OR o.outstanding > 0
    ORDER BY sd.boardname, sd.classname, sd.name, sd.admissionid;
END $$;

-- SaveOutstandingStudentList: the students owing something (as usp_sch_student_fees_customrpt, one row each)
-- put into the message group GroupID as its recipients (the messaging area's messageuser), with their
-- preferred contact number; returns how many were added.
CREATE FUNCTION usp_sch_student_fees_customrpt_new123(schoolyearid integer, admissionid bigint, enrollmentno text,
    oldenrollmentno text, firstname text, lastname text, studenttypeid integer, asondate timestamp,
    feereceivedtilldate timestamp, considerduedate boolean, considerdeenrolldate boolean, showonlyregular boolean,
    showonlyoptional boolean, showschedulewise boolean, showoutstandingonly boolean, userid bigint,
    boardclass text, division text, admissionstatus text, instrumenttype text, feetype text,
    collectionschedule text, area text, address text, groupid integer, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE added integer;
BEGIN
    INSERT INTO messageuser (groupid, firstname, lastname, fathername, displayname, mobileno, isactive, remarks,
        createdby)
    SELECT groupid, c."Firstname", c."Lastname", c."Fathername", c."Name", c."Contactnumber", true,
           'Outstanding ' || c."Outstanding", userid
    FROM usp_sch_student_fees_customrpt(schoolyearid, admissionid, enrollmentno, oldenrollmentno, firstname,
        lastname, studenttypeid, asondate, feereceivedtilldate, considerduedate, considerdeenrolldate,
        showonlyregular, showonlyoptional, false, true, userid, boardclass, division, admissionstatus,
        instrumenttype, feetype, collectionschedule, '', area, address, '', usertype, search1, search2, search3,
        search4, search5) c;
    GET DIAGNOSTICS added = ROW_COUNT;
    RETURN added;
END $$;

-- Student_ExcessAmt ("tblReceiptdetail_New"): the students the filters name who paid more than their fees:
-- what the live receipts of the Receipttype list (all types where empty) paid in all up to
-- FeeReceivedTillDate, against their fees (sch_feecoll_outstanding: all of them, or those due by AsOnDate
-- with ConsiderDueDate), with the excess.
CREATE FUNCTION usp_sch_student_excessamt_rpt(schoolyearid integer, studentid bigint, admissionid bigint,
    applicationno text, enrollmentno text, firstname text, lastname text, fathername text, mothername text,
    asondate timestamp, feereceivedtilldate timestamp, considerduedate boolean, considerdeenrolldate boolean,
    showonlyregular boolean, showonlyoptional boolean, userid bigint, boardclass text, division text,
    admissionstatus text, instrumenttype text, receipttype text, feetype text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar, "ApplicationNo" varchar,
    "Firstname" varchar, "Lastname" varchar, "Fathername" varchar, "Name" text, "Boardname" varchar,
    "Classname" varchar, "Divisionname" varchar, "Grade" text, "Amounttopay" numeric, "Amountreceived" numeric,
    "Excessamount" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT fa.admissionid, fa.studentid, fa.enrollmentno, fa.applicationno, fa.firstname, fa.lastname,
           fa.fathername, fa.name, fa.boardname, fa.classname, fa.divisionname, fa.grade, d.due, p.received,
           p.received - d.due
    FROM feecoll_admission fa
    CROSS JOIN LATERAL (SELECT coalesce(sum(CASE WHEN considerduedate THEN x.amounttopayasondate
                                                 ELSE x.amounttopay END), 0) AS due
                        FROM sch_feecoll_outstanding(ARRAY[fa.admissionid], asondate, feereceivedtilldate,
                                                     considerduedate, considerdeenrolldate, showonlyregular,
                                                     showonlyoptional, instrumenttype, feetype, '') x) d
    CROSS JOIN LATERAL (SELECT coalesce(sum(r.amountreceived - r.fineamount), 0) AS received
                        FROM feereceipt r
                        WHERE r.admissionid = fa.admissionid AND sch_feecoll_live(r) AND r.adjustedfeereceiptid = 0
                          AND (sch_fees_ids(receipttype) = '{}' OR r.receipttypeid = ANY (sch_fees_ids(receipttype)))
                          AND (sch_fees_ids(instrumenttype) = '{}'
                               OR r.instrumenttypeid = ANY (sch_fees_ids(instrumenttype)))
                          AND (sch_feecoll_date(feereceivedtilldate) IS NULL
                               OR r.receiptdate::date <= feereceivedtilldate::date)) p
    WHERE fa.admissionid IN (SELECT sch_feecoll_reportstudents(schoolyearid, admissionid, studentid, enrollmentno, '',
              applicationno, firstname, lastname, fathername, mothername, 0, boardclass, division, admissionstatus,
              '', ''))
      AND p.received > d.due
    ORDER BY fa.boardname, fa.classname, fa.name, fa.admissionid;
END $$;

-- StudentLedger ("tblStudentledger"): the account of each student the filters name (sch_feecoll_ledger, the
-- live entries up to AsOnDate), its receipts only those dated FromFeereceiptdate-ToFeereceiptdate, of the
-- Instrumenttype and Receipttype lists and cleared as ClearedReceipts asks unless ShowallClearedReceipts,
-- with the running balance of what is shown. ShowEnrollDeEnroll keeps the students de-enrolled (true) or not
-- (false) and ShowPromoteDemote those promoted or demoted or not, unless their ShowAll flags.
CREATE FUNCTION usp_sch_student_ledger_new(schoolyearid integer, userid bigint, studentid bigint,
    clearedreceipts boolean, showallclearedreceipts boolean, showenrolldeenroll boolean,
    showallenrolldeenroll boolean, showpromotedemote boolean, showallpromotedemote boolean, asondate timestamp,
    fromfeereceiptdate timestamp, tofeereceiptdate timestamp, boardclass text, division text,
    admissionstatus text, instrumenttype text, receipttype text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar, "ApplicationNo" varchar,
    "Name" text, "Boardname" varchar, "Classname" varchar, "Divisionname" varchar, "Grade" text,
    "Entrydate" timestamp, "Entrytype" text, "Particulars" text, "ReferenceID" integer, "Referencenumber" varchar,
    "Debit" numeric, "Credit" numeric, "Balance" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT l.admissionid, fa.studentid, fa.enrollmentno, fa.applicationno, fa.name, fa.boardname, fa.classname,
           fa.divisionname, fa.grade, l.entrydate, l.entrytype, l.particulars, l.referenceid, l.referencenumber,
           l.debit, l.credit,
           sum(l.debit - l.credit) OVER (PARTITION BY l.admissionid ORDER BY l.entrydate, l.entrytype, l.referenceid
                                         ROWS UNBOUNDED PRECEDING)
    FROM sch_feecoll_ledger(ARRAY(SELECT sch_feecoll_reportstudents(schoolyearid, 0, studentid, '', '', '', '', '',
             '', '', 0, boardclass, division, admissionstatus, '', '')), asondate, false, false, false, false) l
    JOIN feecoll_admission fa ON fa.admissionid = l.admissionid
    LEFT JOIN feereceipt r ON l.entrytype IN ('Receipt', 'Fine') AND r.feereceiptid = l.referenceid
    WHERE (r.feereceiptid IS NULL
           OR ((sch_feecoll_date(fromfeereceiptdate) IS NULL OR r.receiptdate::date >= fromfeereceiptdate::date)
               AND (sch_feecoll_date(tofeereceiptdate) IS NULL OR r.receiptdate::date <= tofeereceiptdate::date)
               AND (sch_fees_ids(instrumenttype) = '{}' OR r.instrumenttypeid = ANY (sch_fees_ids(instrumenttype)))
               AND (sch_fees_ids(receipttype) = '{}' OR r.receipttypeid = ANY (sch_fees_ids(receipttype)))
               AND (showallclearedreceipts OR sch_feecoll_cleared(r) = clearedreceipts)))
      AND (showallenrolldeenroll OR (fa.deenrolldate IS NOT NULL) = showenrolldeenroll)
      AND (showallpromotedemote OR EXISTS (SELECT 1 FROM studentpromotedemote pd
                                           WHERE pd.admissionid = fa.admissionid) = showpromotedemote)
    ORDER BY fa.boardname, fa.classname, fa.name, l.admissionid, l.entrydate, l.entrytype, l.referenceid;
END $$;

-- StudentfeesummaryRpt ("tblStudentFee"): per board class of the school year, its students, what their fees
-- come to, what falls due by Asondate (1900-01-01: all), what was paid by then and what is outstanding.
CREATE FUNCTION usp_sch_studentfee_rpt_summary(schoolyearid integer, asondate timestamp, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("SchoolyearID" integer, "BoardclassID" integer, "Boardname" varchar, "Classname" varchar,
    "Students" bigint, "Amounttopay" numeric, "AmounttopayAsondate" numeric, "Amountpaid" numeric,
    "Outstanding" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT fa.schoolyearid, fa.boardclassid, fa.boardname, fa.classname, count(DISTINCT fa.admissionid),
           coalesce(sum(x.amounttopay), 0), coalesce(sum(x.amounttopayasondate), 0),
           coalesce(sum(x.amountpaidasondate), 0), coalesce(sum(x.outstanding), 0)
    FROM feecoll_admission fa
    LEFT JOIN sch_feecoll_outstanding(ARRAY(SELECT a.admissionid FROM admission a
                                            WHERE a.schoolyearid = schoolyearid), asondate, asondate, true, false,
                                      false, false, '', '', '') x ON x.admissionid = fa.admissionid
    WHERE fa.schoolyearid = schoolyearid
    GROUP BY fa.schoolyearid, fa.boardclassid, fa.boardname, fa.classname
    ORDER BY fa.boardname, fa.classname;
END $$;

-- Studentfeesummary_New ("StudentFeeRec"): per fee type of the school year (the regular ones with
-- Shownormalfee, the optional ones with Showoptionalfee; both or neither: all), what the students are to
-- pay, what live receipts dated FromDate-ToDate (open ends at 1900-01-01) paid of it, what was paid in all
-- and what is left to pay.
CREATE FUNCTION usp_sch_studentfee_rpt_summary_new(schoolyearid integer, fromdate timestamp, todate timestamp,
    shownormalfee boolean, showoptionalfee boolean, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS TABLE ("SchoolyearID" integer, "FeetypeID" smallint, "Feetype" varchar, "Optional" boolean,
    "Students" bigint, "Amounttopay" numeric, "Amountreceived" numeric, "Totalreceived" numeric,
    "Balance" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT f.schoolyearid, f.feetypeid, ft.name, f.foroptional, count(DISTINCT f.admissionid), sum(f.amounttopay),
           coalesce(sum(p.inperiod), 0), sum(f.amountreceived + coalesce(p.paid, 0)),
           sum(f.amounttopay - f.amountreceived - coalesce(p.paid, 0))
    FROM studentfeeinfo f
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    LEFT JOIN LATERAL (SELECT sum(rd.feeamount) AS paid,
                              sum(rd.feeamount) FILTER (WHERE (sch_feecoll_date(fromdate) IS NULL
                                                               OR r.receiptdate::date >= fromdate::date)
                                                          AND (sch_feecoll_date(todate) IS NULL
                                                               OR r.receiptdate::date <= todate::date)) AS inperiod
                       FROM feereceiptdetail rd
                       JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
                       WHERE rd.studentfeeinfoid = f.studentfeeinfoid AND sch_feecoll_live(r)) p ON true
    WHERE f.schoolyearid = schoolyearid AND NOT f.cancelledentry
      AND (shownormalfee = showoptionalfee OR (shownormalfee AND NOT f.foroptional)
           OR (showoptionalfee AND f.foroptional))
    GROUP BY f.schoolyearid, f.feetypeid, ft.name, f.foroptional
    ORDER BY ft.name;
END $$;

-- Deposits and refunds ---------------------------------------------------------------------------------------

-- What of a deposit receipt the deposit refunds of its student paid back, shared out over the student's
-- deposits in the order they were paid.
CREATE FUNCTION sch_feecoll_depositrefunded(feereceiptid integer) RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT greatest(0, least(r.amountreceived,
               coalesce((SELECT sum(fr.refundamount) FROM feerefund fr
                         JOIN feerefundrequest q ON q.feerefundrequestid = fr.feerefundrequestid
                         WHERE q.admissionid = r.admissionid AND q.refundtypeid = 1 AND NOT fr.cancel
                           AND NOT q.cancel), 0)
               - coalesce((SELECT sum(o.amountreceived) FROM feereceipt o
                           WHERE o.admissionid = r.admissionid AND o.receipttypeid = r.receipttypeid
                             AND sch_feecoll_live(o)
                             AND (o.receiptdate, o.feereceiptid) < (r.receiptdate, r.feereceiptid)), 0)))
    FROM feereceipt r WHERE r.feereceiptid = $1
$$;

-- Depositpaidstudent ("Deposit"): the live deposit receipts (of the Receipttype list) of the students the
-- filters name (SchoolyearboardIDs 0: any board of the year), paid and cleared in the date ranges given,
-- with what was paid back of each. NextYear takes the deposits of the year's students whatever year they
-- were paid in, else only those paid in the school year; ShowRefunded keeps the deposits paid back in full
-- (true) or not (false) unless ShowAll.
CREATE FUNCTION usp_deposit_studentselect_rpt(schoolyearid integer, schoolyearboardids integer, boardclass text,
    division text, admissionstatus text, receipttype text, admissionids bigint, studentids bigint,
    enrollmentno text, applicationnos text, fromdepositdate timestamp, todepositdate timestamp,
    fromdepositclrdate timestamp, todepositclrdate timestamp, showrefunded boolean, showall boolean,
    userid integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text,
    nextyear boolean)
RETURNS TABLE ("DepositID" integer, "FeereceiptID" integer, "Receiptnumber" varchar, "Receiptdate" timestamp,
    "Receipttype" varchar, "Instrumenttype" varchar, "Instrumentnumber" varchar, "Bankname" varchar,
    "Instrumentclearancedate" timestamp, "AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar,
    "ApplicationNo" varchar, "Name" text, "Boardname" varchar, "Classname" varchar, "Divisionname" varchar,
    "Grade" text, "Admissionstatus" varchar, "Depositamount" numeric, "Refundedamount" numeric,
    "Balanceamount" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT x.* FROM (
        SELECT r.feereceiptid AS depositid, r.feereceiptid, r.receiptnumber, r.receiptdate, rt.receipttype,
               it.instrumenttype, r.instrumentnumber, r.bankname, r.instrumentclearancedate, fa.admissionid,
               fa.studentid, fa.enrollmentno, fa.applicationno, fa.name, fa.boardname, fa.classname, fa.divisionname,
               fa.grade, fa.admissionstatus, r.amountreceived AS depositamount,
               sch_feecoll_depositrefunded(r.feereceiptid) AS refundedamount,
               r.amountreceived - sch_feecoll_depositrefunded(r.feereceiptid) AS balanceamount
        FROM feecoll_admission fa
        JOIN feereceipt r ON r.studentid = fa.studentid AND sch_feecoll_live(r)
                         AND (nextyear OR r.schoolyearid = fa.schoolyearid)
        JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
        JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
        WHERE fa.admissionid IN (SELECT sch_feecoll_reportstudents(schoolyearid, admissionids, studentids,
                                     enrollmentno, '', applicationnos, '', '', '', '', 0, boardclass, division,
                                     admissionstatus, '', ''))
          AND (schoolyearboardids = 0 OR fa.schoolyearboardid = schoolyearboardids)
          AND (sch_fees_ids(receipttype) = '{}' OR r.receipttypeid = ANY (sch_fees_ids(receipttype)))
          AND (sch_feecoll_date(fromdepositdate) IS NULL OR r.receiptdate::date >= fromdepositdate::date)
          AND (sch_feecoll_date(todepositdate) IS NULL OR r.receiptdate::date <= todepositdate::date)
          AND (sch_feecoll_date(fromdepositclrdate) IS NULL
               OR r.instrumentclearancedate::date >= fromdepositclrdate::date)
          AND (sch_feecoll_date(todepositclrdate) IS NULL OR r.instrumentclearancedate::date <= todepositclrdate::date)
    ) x
    WHERE showall OR (x.balanceamount <= 0) = showrefunded
    ORDER BY x.boardname, x.classname, x.name, x.receiptdate;
END $$;

-- Deposit_refund_advice ("tblDeposit"): the live deposit receipts the receipt filters name (DepositID: the
-- deposit receipt; GR number, father's and mother's names and receipt number in part besides), with what has
-- been paid back and what is left to pay back; ShowConsolidated: one row per student.
CREATE FUNCTION usp_sch_deposit_refund_advice(depositid integer, schoolyearid integer, studentid bigint,
    applicationno text, enrollmentno text, grnumber text, firstname text, lastname text, fathername text,
    mothername text, receiptnumber text, fromreceiptdate timestamp, toreceiptdate timestamp,
    frominstrumentdate timestamp, toinstrumentdate timestamp, frominstrumentclearancedate timestamp,
    toinstrumentclearancedate timestamp, fromentrydate timestamp, toentrydate timestamp, frommodifydate timestamp,
    tomodifydate timestamp, bankname text, instrumentnumber text, remark text, userid bigint, boardclass text,
    division text, admissionstatus text, instrumenttype text, receipttype text, showconsolidated boolean)
RETURNS TABLE ("DepositID" integer, "Receiptnumber" text, "Receiptdate" timestamp, "Deposits" bigint,
    "AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar, "ApplicationNo" varchar,
    "GRnumber" varchar, "Firstname" varchar, "Lastname" varchar, "Fathername" varchar, "Mothername" varchar,
    "Name" text, "Boardname" varchar, "Classname" varchar, "Divisionname" varchar, "Grade" text,
    "Depositamount" numeric, "Refundedamount" numeric, "Refundableamount" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT CASE WHEN showconsolidated THEN 0 ELSE min(r.feereceiptid) END,
           string_agg(r.receiptnumber, ', ' ORDER BY r.receiptdate), min(r.receiptdate), count(*),
           fa.admissionid, fa.studentid, fa.enrollmentno, fa.applicationno, s.grnumber, s.firstname, s.lastname,
           s.fathername, s.mothername, fa.name, fa.boardname, fa.classname, fa.divisionname, fa.grade,
           sum(r.amountreceived), sum(sch_feecoll_depositrefunded(r.feereceiptid)),
           sum(r.amountreceived - sch_feecoll_depositrefunded(r.feereceiptid))
    FROM feereceipt r
    JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
    JOIN student s ON s.studentid = fa.studentid
    WHERE r.feereceiptid IN (SELECT sch_fees_receipts(depositid, 0, studentid, schoolyearid, 0, 0, enrollmentno,
              applicationno, firstname, lastname, 0, 0, fromreceiptdate, toreceiptdate, instrumentnumber,
              frominstrumentdate, toinstrumentdate, frominstrumentclearancedate, toinstrumentclearancedate, bankname,
              remark, '', '', true, true, false, false, false, true, false, false, fromentrydate, toentrydate,
              boardclass, division, admissionstatus, instrumenttype, receipttype, '', '', '', frommodifydate,
              tomodifydate))
      AND (coalesce(grnumber, '') = '' OR s.grnumber ILIKE '%' || grnumber || '%')
      AND (coalesce(fathername, '') = '' OR s.fathername ILIKE '%' || fathername || '%')
      AND (coalesce(mothername, '') = '' OR s.mothername ILIKE '%' || mothername || '%')
      AND (coalesce(receiptnumber, '') = '' OR r.receiptnumber ILIKE '%' || receiptnumber || '%')
    GROUP BY fa.admissionid, fa.studentid, fa.enrollmentno, fa.applicationno, s.grnumber, s.firstname, s.lastname,
             s.fathername, s.mothername, fa.name, fa.boardname, fa.classname, fa.divisionname, fa.grade,
             CASE WHEN showconsolidated THEN 0 ELSE r.feereceiptid END
    ORDER BY fa.boardname, fa.classname, fa.name, 3;
END $$;

-- The rows of the refund request reports: a request with its student and each of its refunds (a request with
-- none: one row).
CREATE VIEW feecoll_refundrequestrow AS
SELECT q.feerefundrequestid AS "FeerefundrequestID", q.feerequestnumber AS "Feerequestnumber",
       q.requestdate AS "Requestdate", q.referencenumber AS "RequestReferencenumber", q.schoolyearid AS "SchoolyearID",
       q.admissionid AS "AdmissionID", q.studentid AS "StudentID", fa.enrollmentno AS "EnrollmentNo",
       fa.applicationno AS "ApplicationNo", fa.firstname AS "Firstname", fa.lastname AS "Lastname",
       fa.name AS "Name", fa.boardname AS "Boardname", fa.classname AS "Classname",
       fa.divisionname AS "Divisionname", fa.grade AS "Grade", q.refundtypeid AS "RefundTypeID",
       rt.refundtype AS "RefundType", q.refundrequeststatusid AS "RefundRequeststatusID",
       rs.refundrequeststatus AS "RefundRequeststatus", q.requestedamount AS "Requestedamount",
       q.approvedamount AS "Approvedamount", q.infavorof AS "Infavorof", q.remark AS "RequestRemark",
       q.cancel AS "CancelRequest", q.tagfield1 AS "Tagfield1", q.createdate AS "RequestEntrydate",
       fr.feerefundid AS "FeerefundID", fr.feerefundnumber AS "Feerefundnumber", fr.refunddate AS "Refunddate",
       fr.referencenumber AS "RefundReferencenumber", fr.refundamount AS "Refundamount",
       fr.instrumenttypeid AS "InstrumenttypeID", it.instrumenttype AS "Instrumenttype",
       fr.instrumentnumber AS "Instrumentnumber", fr.instrumentdate AS "Instrumentdate",
       fr.instrumentclearancedate AS "Instrumentclearancedate", fr.bankname AS "Bankname",
       fr.remark AS "RefundRemark", fr.cancel AS "CancelRefund", fr.createdate AS "RefundEntrydate"
FROM feerefundrequest q
JOIN refundtype rt ON rt.refundtypeid = q.refundtypeid
JOIN refundrequeststatus rs ON rs.refundrequeststatusid = q.refundrequeststatusid
LEFT JOIN feecoll_admission fa ON fa.admissionid = q.admissionid
LEFT JOIN feerefund fr ON fr.feerefundrequestid = q.feerefundrequestid
LEFT JOIN instrumenttype it ON it.instrumenttypeid = fr.instrumenttypeid;

-- The rows of feecoll_refundrequestrow the refund reports' filters name: request and refund filters as their
-- selects (Refundtype a list of ids; the refund filters apply to the rows with a refund); a request shown
-- when cancelled with ShowCancelRequest, live with ShowNonCancelRequest, a refund likewise; a Receiptnumber:
-- requests whose student has a receipt of that number; the student filters as sch_feecoll_reportstudents;
-- entry dates are the rows' creation dates.
CREATE FUNCTION sch_feecoll_refundrows(admissionid bigint, studentid bigint, schoolyearid integer,
    enrollmentno text, applicationno text, feerefundrequestid integer, refundtype text,
    refundrequeststatusid integer, feerequestnumber text, requestreferencenumber text, fromrequestdate timestamp,
    torequestdate timestamp, fromrequestentrydate timestamp, torequestentrydate timestamp, feerefundnumber text,
    fromrefunddate timestamp, torefunddate timestamp, fromrefundentrydate timestamp, torefundentrydate timestamp,
    refundreferencenumber text, instrumenttypeid integer, instrumentnumber text, frominstrumentdate timestamp,
    toinstrumentdate timestamp, bankname text, requestremark text, refundremark text, showcancelrequest boolean,
    shownoncancelrequest boolean, showcancelrefund boolean, shownoncancelrefund boolean, receiptnumber text,
    boardclass text, division text, admissionstatus text, instrumenttype text, infavorof text, tagfield1 text,
    area text, address text)
RETURNS SETOF feecoll_refundrequestrow LANGUAGE sql STABLE AS $$
    SELECT v.* FROM feecoll_refundrequestrow v
    WHERE v."AdmissionID" IN (SELECT sch_feecoll_reportstudents($3, $1, $2, $4, '', $5, '', '', '', '', 0, $33, $34,
                                                                 $35, $39, $40))
      AND ($6 = 0 OR v."FeerefundrequestID" = $6)
      AND (sch_fees_ids($7) = '{}' OR v."RefundTypeID" = ANY (sch_fees_ids($7)))
      AND ($8 = 0 OR v."RefundRequeststatusID" = $8)
      AND (coalesce($9, '') = '' OR v."Feerequestnumber" ILIKE '%' || $9 || '%')
      AND (coalesce($10, '') = '' OR v."RequestReferencenumber" ILIKE '%' || $10 || '%')
      AND (sch_feecoll_date($11) IS NULL OR v."Requestdate"::date >= $11::date)
      AND (sch_feecoll_date($12) IS NULL OR v."Requestdate"::date <= $12::date)
      AND (sch_feecoll_date($13) IS NULL OR v."RequestEntrydate"::date >= $13::date)
      AND (sch_feecoll_date($14) IS NULL OR v."RequestEntrydate"::date <= $14::date)
      AND (coalesce($26, '') = '' OR v."RequestRemark" ILIKE '%' || $26 || '%')
      AND ((v."CancelRequest" AND $28) OR (NOT v."CancelRequest" AND $29))
      AND (coalesce($32, '') = '' OR EXISTS (SELECT 1 FROM feereceipt r WHERE r.admissionid = v."AdmissionID"
                                                                          AND r.receiptnumber = $32))
      AND (coalesce($37, '') = '' OR v."Infavorof" ILIKE '%' || $37 || '%')
      AND (coalesce($38, '') = '' OR v."Tagfield1" ILIKE '%' || $38 || '%')
      AND (v."FeerefundID" IS NULL
           OR (((v."CancelRefund" AND $30) OR (NOT v."CancelRefund" AND $31))
               AND (coalesce($15, '') = '' OR v."Feerefundnumber" ILIKE '%' || $15 || '%')
               AND (sch_feecoll_date($16) IS NULL OR v."Refunddate"::date >= $16::date)
               AND (sch_feecoll_date($17) IS NULL OR v."Refunddate"::date <= $17::date)
               AND (sch_feecoll_date($18) IS NULL OR v."RefundEntrydate"::date >= $18::date)
               AND (sch_feecoll_date($19) IS NULL OR v."RefundEntrydate"::date <= $19::date)
               AND (coalesce($20, '') = '' OR v."RefundReferencenumber" ILIKE '%' || $20 || '%')
               AND ($21 = 0 OR v."InstrumenttypeID" = $21)
               AND (coalesce($22, '') = '' OR v."Instrumentnumber" ILIKE '%' || $22 || '%')
               AND (sch_feecoll_date($23) IS NULL OR v."Instrumentdate"::date >= $23::date)
               AND (sch_feecoll_date($24) IS NULL OR v."Instrumentdate"::date <= $24::date)
               AND (coalesce($25, '') = '' OR v."Bankname" ILIKE '%' || $25 || '%')
               AND (coalesce($27, '') = '' OR v."RefundRemark" ILIKE '%' || $27 || '%')
               AND (sch_fees_ids($36) = '{}' OR v."InstrumenttypeID" = ANY (sch_fees_ids($36)))))
$$;

-- RefundRequest ("tblRefundRequest"): the requests and refunds the filters name (sch_feecoll_refundrows;
-- RefundTypeID is a list of refund type ids).
CREATE FUNCTION usp_sch_feerefundrequest_rpt_select(admissionid bigint, studentid bigint, schoolyearid integer,
    enrollmentno text, applicationno text, refundtype text, refundrequeststatusid tinyint, feerequestnumber text,
    requestreferencenumber text, fromrequestdate timestamp, torequestdate timestamp, feerefundnumber text,
    fromrefunddate timestamp, torefunddate timestamp, refundreferencenumber text, instrumenttypeid tinyint,
    instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp, bankname text,
    requestremark text, refundremark text, showcancelrequest boolean, shownoncancelrequest boolean,
    showcancelrefund boolean, shownoncancelrefund boolean, receiptnumber text, userid bigint, boardclass text,
    division text, admissionstatus text, infavorof text, area text, address text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF feecoll_refundrequestrow LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT k.* FROM sch_feecoll_refundrows(admissionid, studentid, schoolyearid, enrollmentno, applicationno, 0,
        refundtype, refundrequeststatusid, feerequestnumber, requestreferencenumber, fromrequestdate, torequestdate,
        '1900-01-01', '1900-01-01', feerefundnumber, fromrefunddate, torefunddate, '1900-01-01', '1900-01-01',
        refundreferencenumber, instrumenttypeid, instrumentnumber, frominstrumentdate, toinstrumentdate, bankname,
        requestremark, refundremark, showcancelrequest, shownoncancelrequest, showcancelrefund, shownoncancelrefund,
        receiptnumber, boardclass, division, admissionstatus, '', infavorof, '', area, address) k
    ORDER BY k."Requestdate", k."FeerefundrequestID", k."Refunddate";
END $$;

-- RefundRequest_custom ("CustomDB"): the requests and refunds the filters name (sch_feecoll_refundrows), with
-- the columns ColumnName names, sorted by OrderByColumnName and SortByColumnName. GroupByColumnName and
-- ReportType add nothing.
CREATE FUNCTION usp_sch_feerefundrequest_customrpt_select(admissionid bigint, studentid bigint,
    schoolyearid integer, enrollmentno text, applicationno text, feerefundrequestid integer, refundtypeid tinyint,
    refundrequeststatusid tinyint, feerequestnumber text, requestreferencenumber text, fromrequestdate timestamp,
    torequestdate timestamp, fromrequestentrydate timestamp, torequestentrydate timestamp, feerefundnumber text,
    fromrefunddate timestamp, torefunddate timestamp, fromrefundentrydate timestamp, torefundentrydate timestamp,
    refundreferencenumber text, instrumenttypeid tinyint, instrumentnumber text, frominstrumentdate timestamp,
    toinstrumentdate timestamp, bankname text, requestremark text, refundremark text, showcancelrequest boolean,
    shownoncancelrequest boolean, showcancelrefund boolean, shownoncancelrefund boolean, userid bigint,
    boardclass text, division text, admissionstatus text, instrumenttype text, infavorof text, columnname text,
    orderbycolumnname text, sortbycolumnname text, groupbycolumnname text, tagfield1 text, area text,
    address text, reporttype text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
BEGIN
    CREATE TEMP TABLE feecoll_custom ON COMMIT DROP AS
    SELECT row_number() OVER (ORDER BY k."Requestdate", k."FeerefundrequestID", k."Refunddate") AS feecoll_row, k.*
    FROM sch_feecoll_refundrows(admissionid, studentid, schoolyearid, enrollmentno, applicationno,
        feerefundrequestid, CASE WHEN refundtypeid = 0 THEN '' ELSE refundtypeid::text END, refundrequeststatusid,
        feerequestnumber, requestreferencenumber, fromrequestdate, torequestdate, fromrequestentrydate,
        torequestentrydate, feerefundnumber, fromrefunddate, torefunddate, fromrefundentrydate, torefundentrydate,
        refundreferencenumber, instrumenttypeid, instrumentnumber, frominstrumentdate, toinstrumentdate, bankname,
        requestremark, refundremark, showcancelrequest, shownoncancelrequest, showcancelrefund, shownoncancelrefund,
        '', boardclass, division, admissionstatus, instrumenttype, infavorof, tagfield1, area, address) k;
    RETURN NEXT sch_feecoll_customcursor(columnname,
        'Feerequestnumber,Requestdate,EnrollmentNo,Name,RefundType,Approvedamount,Feerefundnumber,Refundamount',
        concat_ws(',', nullif(orderbycolumnname, ''), nullif(sortbycolumnname, '')));
END $$;
