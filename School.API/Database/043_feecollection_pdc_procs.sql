-- Fees collection (SchoolService, DefaultRpt): post-dated cheques. A PDC note (pdcreceipt) holds the cheques
-- handed in together (pdcreceiptdetail), each for a student; a receipt made from a cheque adds to what the
-- cheque has been used for (usp_sch_feereceipt_insert). Conventions as in 041_feecollection_receipts_procs.sql.
-- ShowActive and ShowCanceled choose the notes that are not cancelled and those that are (both: all).

-- PDC notes ---------------------------------------------------------------------------------------------

-- InsertPDCReceipt: a note numbered per school year (the running number 'PDCReceipt' where set up). The new
-- key is the first value returned; the number comes back in the output parameter @PDCReceiptnumber.
CREATE FUNCTION usp_sch_pdcreceipt_insert(OUT pdcreceiptid integer, OUT pdcreceiptnumber varchar,
    schoolyearid integer, pdcreceiptdate timestamp, pdcremark text, createdby integer, pdcreferenceno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    pdcreceiptnumber := sch_feecoll_nextnumber(schoolyearid, 'PDCReceipt', 'pdcreceipt', 'pdcreceiptnumber');
    INSERT INTO pdcreceipt AS p (pdcreceiptnumber, schoolyearid, pdcreceiptdate, pdcremark, pdcreferenceno,
        createdby)
    VALUES (pdcreceiptnumber, schoolyearid, pdcreceiptdate, pdcremark, pdcreferenceno, createdby)
    RETURNING p.pdcreceiptid INTO pdcreceiptid;
END $$;

-- UpdatePDCReceipt: a note's remark, tags and whether it is cancelled.
CREATE FUNCTION usp_sch_pdcreceipt_update(pdcreceiptid integer, pdcremark text, pdccancelledentry boolean,
    modifydby integer, tag1 integer, tag2 text, tag3 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE pdcreceipt AS p SET pdcremark = pdcremark, pdccancelledentry = pdccancelledentry,
        tag1 = tag1, tag2 = tag2, tag3 = tag3, modifyby = modifydby, modifydate = now()
    WHERE p.pdcreceiptid = pdcreceiptid RETURNING p.pdcreceiptid;
END $$;

-- CancelPDC (on a note's cancellation): the cheques of the note (PDCReceiptdetailID 0), or the one cheque
-- named, given a status (5: cancelled); returns the note.
CREATE FUNCTION usp_sch_pdcreceiptdetail_cancel(pdcreceiptid integer, pdcreceiptdetailid integer,
    pdcstatusid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE pdcreceiptdetail AS d SET pdcstatusid = pdcstatusid, modifydate = now()
    WHERE (pdcreceiptid = 0 OR d.pdcreceiptid = pdcreceiptid)
      AND (pdcreceiptdetailid = 0 OR d.pdcreceiptdetailid = pdcreceiptdetailid)
      AND (pdcreceiptid <> 0 OR pdcreceiptdetailid <> 0);
    RETURN QUERY SELECT p.pdcreceiptid FROM pdcreceipt p
    WHERE p.pdcreceiptid = pdcreceiptid
       OR p.pdcreceiptid = (SELECT d.pdcreceiptid FROM pdcreceiptdetail d WHERE d.pdcreceiptdetailid = pdcreceiptdetailid);
END $$;

-- GetPDCReceipt ("PDCnoteInfo"): the notes the filters name (number and remark match a part, date pairs
-- are ranges; StudentID: notes with a cheque of the student), each with its cheques' count and total.
CREATE FUNCTION usp_sch_pdcnotelist_select(pdcreceiptid integer, studentid integer, pdcnotenumber text,
    fromnotedate timestamp, tonotedate timestamp, fromentrydate timestamp, toentrydate timestamp,
    pdcnoteremark text, showactive boolean, showcanceled boolean, tag1 integer, tag2 text, tag3 text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PDCnoteInfo', 'PDCNoteInfo', (SELECT json_agg(t) FROM (
        SELECT p.pdcreceiptid AS "PDCReceiptID", p.pdcreceiptnumber AS "PDCReceiptnumber",
               p.schoolyearid AS "SchoolyearID", p.pdcreceiptdate AS "PDCReceiptdate", p.pdcremark AS "PDCRemark",
               p.pdcreferenceno AS "PDCReferenceNo", p.pdccancelledentry AS "PDCCancelledentry", p.tag1 AS "Tag1",
               p.tag2 AS "Tag2", p.tag3 AS "Tag3", p.createdby AS "Createdby", p.createdate AS "CreateDate",
               p.modifydate AS "ModifyDate",
               (SELECT count(*) FROM pdcreceiptdetail d WHERE d.pdcreceiptid = p.pdcreceiptid) AS "Cheques",
               (SELECT coalesce(sum(d.pdcamount), 0) FROM pdcreceiptdetail d
                WHERE d.pdcreceiptid = p.pdcreceiptid) AS "PDCamount"
        FROM pdcreceipt p
        WHERE (pdcreceiptid = 0 OR p.pdcreceiptid = pdcreceiptid)
          AND (studentid = 0 OR EXISTS (SELECT 1 FROM pdcreceiptdetail d
                                        WHERE d.pdcreceiptid = p.pdcreceiptid AND d.studentid = studentid))
          AND (coalesce(pdcnotenumber, '') = '' OR p.pdcreceiptnumber ILIKE '%' || pdcnotenumber || '%')
          AND (sch_feecoll_date(fromnotedate) IS NULL OR p.pdcreceiptdate::date >= fromnotedate::date)
          AND (sch_feecoll_date(tonotedate) IS NULL OR p.pdcreceiptdate::date <= tonotedate::date)
          AND (sch_feecoll_date(fromentrydate) IS NULL OR p.createdate::date >= fromentrydate::date)
          AND (sch_feecoll_date(toentrydate) IS NULL OR p.createdate::date <= toentrydate::date)
          AND (coalesce(pdcnoteremark, '') = '' OR p.pdcremark ILIKE '%' || pdcnoteremark || '%')
          AND ((showactive AND NOT p.pdccancelledentry) OR (showcanceled AND p.pdccancelledentry))
          AND (tag1 = 0 OR p.tag1 = tag1)
          AND (coalesce(tag2, '') = '' OR p.tag2 = tag2)
          AND (coalesce(tag3, '') = '' OR p.tag3 = tag3)
        ORDER BY p.pdcreceiptdate, p.pdcreceiptid) t));
END $$;

-- Cheques ---------------------------------------------------------------------------------------------------

-- InsertPDCReceiptDetail: a cheque of a note.
CREATE FUNCTION usp_sch_pdcreceiptdetail_insert(pdcreceiptid integer, studentid integer, pdcinstrumentnumber text,
    pdcinstrumentdate timestamp, pdcbankname text, pdcamount integer, pdcactamount integer, pdcstatusid integer,
    pdcfor text, pdcremark text, tag2 text, createdby integer, pdcamtutilise integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO pdcreceiptdetail AS d (pdcreceiptid, studentid, pdcinstrumentnumber, pdcinstrumentdate, pdcbankname,
        pdcamount, pdcactamount, pdcstatusid, pdcfor, pdcremark, pdcamtutilise, tag2, createdby)
    VALUES (pdcreceiptid, studentid, pdcinstrumentnumber, pdcinstrumentdate, pdcbankname, pdcamount, pdcactamount,
        coalesce(nullif(pdcstatusid, 0), 1), pdcfor, pdcremark, pdcamtutilise, tag2, createdby)
    RETURNING d.pdcreceiptdetailid INTO newid;
    RETURN newid;
END $$;

-- UpdatePDC: a cheque's particulars, amounts, status and what it has been used for.
CREATE FUNCTION usp_sch_pdcreceiptdetail_update(pdcreceiptdetailid integer, pdcinstrumentnumber text,
    pdcinstrumentdate timestamp, pdcbankname text, pdcamount double precision, pdcactamount double precision,
    pdcstatusid integer, pdcfor text, pdcremark text, modifydby integer, pdcamtutilise double precision,
    tag1 integer, tag2 text, tag3 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE pdcreceiptdetail AS d SET pdcinstrumentnumber = pdcinstrumentnumber,
        pdcinstrumentdate = pdcinstrumentdate, pdcbankname = pdcbankname, pdcamount = pdcamount,
        pdcactamount = pdcactamount, pdcstatusid = pdcstatusid, pdcfor = pdcfor, pdcremark = pdcremark,
        pdcamtutilise = pdcamtutilise, tag1 = tag1, tag2 = tag2, tag3 = tag3, modifyby = modifydby,
        modifydate = now()
    WHERE d.pdcreceiptdetailid = pdcreceiptdetailid RETURNING d.pdcreceiptdetailid;
END $$;

-- The cheques the PDC filters name: the notes' filters as in usp_sch_pdcnotelist_select, and of the cheque
-- its id, number, bank and remark (parts), instrument date range, due by PDCAsonduedate (its date on or
-- before it), and PDCStatus (a list of status ids).
CREATE FUNCTION sch_feecoll_pdcs(pdcreceiptdetailid integer, studentid integer, pdcnotenumber text,
    fromnotedate timestamp, tonotedate timestamp, fromentrydate timestamp, toentrydate timestamp,
    pdcnoteremark text, pdcreceiptid integer, pdcinstrumentnumber text, pdcfrominstrumentdate timestamp,
    pdctoinstrumentdate timestamp, pdcasonduedate timestamp, bankname text, pdcstatus text, pdcremark text,
    showactive boolean, showcanceled boolean)
RETURNS SETOF integer LANGUAGE sql STABLE AS $$
    SELECT d.pdcreceiptdetailid
    FROM pdcreceiptdetail d
    JOIN pdcreceipt p ON p.pdcreceiptid = d.pdcreceiptid
    WHERE ($1 = 0 OR d.pdcreceiptdetailid = $1) AND ($2 = 0 OR d.studentid = $2)
      AND (coalesce($3, '') = '' OR p.pdcreceiptnumber ILIKE '%' || $3 || '%')
      AND (sch_feecoll_date($4) IS NULL OR p.pdcreceiptdate::date >= $4::date)
      AND (sch_feecoll_date($5) IS NULL OR p.pdcreceiptdate::date <= $5::date)
      AND (sch_feecoll_date($6) IS NULL OR p.createdate::date >= $6::date)
      AND (sch_feecoll_date($7) IS NULL OR p.createdate::date <= $7::date)
      AND (coalesce($8, '') = '' OR p.pdcremark ILIKE '%' || $8 || '%')
      AND ($9 = 0 OR d.pdcreceiptid = $9)
      AND (coalesce($10, '') = '' OR d.pdcinstrumentnumber ILIKE '%' || $10 || '%')
      AND (sch_feecoll_date($11) IS NULL OR d.pdcinstrumentdate::date >= $11::date)
      AND (sch_feecoll_date($12) IS NULL OR d.pdcinstrumentdate::date <= $12::date)
      AND (sch_feecoll_date($13) IS NULL OR d.pdcinstrumentdate::date <= $13::date)
      AND (coalesce($14, '') = '' OR d.pdcbankname ILIKE '%' || $14 || '%')
      AND (sch_fees_ids($15) = '{}' OR d.pdcstatusid = ANY (sch_fees_ids($15)))
      AND (coalesce($16, '') = '' OR d.pdcremark ILIKE '%' || $16 || '%')
      AND (($17 AND NOT p.pdccancelledentry) OR ($18 AND p.pdccancelledentry))
$$;

-- GetPDC ("PDCInfo"): the cheques the filters name (sch_feecoll_pdcs; Tag1-3 of the cheque where given),
-- each with its note, student, status, and what is left of it to use.
CREATE FUNCTION usp_sch_pdclist_select(pdcreceiptdetailid integer, studentid integer, pdcnotenumber text,
    fromnotedate timestamp, tonotedate timestamp, fromentrydate timestamp, toentrydate timestamp,
    pdcnoteremark text, pdcreceiptid integer, pdcinstrumentnumber text, pdcfrominstrumentdate timestamp,
    pdctoinstrumentdate timestamp, pdcasonduedate timestamp, bankname text, pdcstatus text, pdcremark text,
    showactive boolean, showcanceled boolean, tag1 integer, tag2 text, tag3 text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PDCInfo', 'PDCInfo', (SELECT json_agg(t) FROM (
        SELECT d.pdcreceiptdetailid AS "PDCReceiptdetailID", d.pdcreceiptid AS "PDCReceiptID",
               p.pdcreceiptnumber AS "PDCReceiptnumber", p.pdcreceiptdate AS "PDCReceiptdate",
               p.pdccancelledentry AS "PDCCancelledentry", d.studentid AS "StudentID",
               s.firstname AS "Firstname", s.lastname AS "Lastname", concat_ws(' ', s.firstname, s.lastname) AS "Name",
               fa.admissionid AS "AdmissionID", fa.enrollmentno AS "EnrollmentNo", fa.grade AS "Grade",
               d.pdcinstrumentnumber AS "PDCInstrumentnumber", d.pdcinstrumentdate AS "PDCInstrumentdate",
               d.pdcbankname AS "PDCBankname", d.pdcamount AS "PDCamount", d.pdcactamount AS "PDCActamount",
               d.pdcstatusid AS "PDCStatusID", st.pdcstatus AS "PDCStatus", d.pdcfor AS "PDCfor",
               d.pdcremark AS "PDCRemark", d.pdcamtutilise AS "PDCAmtutilise",
               d.pdcamount - d.pdcamtutilise AS "PDCAmtbalance", d.tag1 AS "Tag1", d.tag2 AS "Tag2",
               d.tag3 AS "Tag3", d.createdby AS "Createdby", d.createdate AS "CreateDate"
        FROM pdcreceiptdetail d
        JOIN pdcreceipt p ON p.pdcreceiptid = d.pdcreceiptid
        JOIN pdcstatus st ON st.pdcstatusid = d.pdcstatusid
        JOIN student s ON s.studentid = d.studentid
        LEFT JOIN LATERAL (SELECT x.admissionid, x.enrollmentno, x.grade FROM feecoll_admission x
                           WHERE x.studentid = d.studentid AND x.schoolyearid = p.schoolyearid
                           ORDER BY x.admissionid DESC LIMIT 1) fa ON true
        WHERE d.pdcreceiptdetailid IN (SELECT sch_feecoll_pdcs(pdcreceiptdetailid, studentid, pdcnotenumber,
                  fromnotedate, tonotedate, fromentrydate, toentrydate, pdcnoteremark, pdcreceiptid,
                  pdcinstrumentnumber, pdcfrominstrumentdate, pdctoinstrumentdate, pdcasonduedate, bankname,
                  pdcstatus, pdcremark, showactive, showcanceled))
          AND (tag1 = 0 OR d.tag1 = tag1)
          AND (coalesce(tag2, '') = '' OR d.tag2 = tag2)
          AND (coalesce(tag3, '') = '' OR d.tag3 = tag3)
        ORDER BY d.pdcinstrumentdate, p.pdcreceiptnumber, d.pdcreceiptdetailid) t));
END $$;

-- GetPDCStatus ("PDCStatus"): the statuses a cheque may have (by id, by name in part).
CREATE FUNCTION usp_sch_pdcstatus_select(pdcstatusid integer, pdcstatus text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PDCStatus', 'PDCStatus', (SELECT json_agg(t) FROM (
        SELECT st.pdcstatusid AS "PDCStatusID", st.pdcstatus AS "PDCStatus"
        FROM pdcstatus st
        WHERE (pdcstatusid = 0 OR st.pdcstatusid = pdcstatusid)
          AND (coalesce(pdcstatus, '') = '' OR st.pdcstatus ILIKE '%' || pdcstatus || '%')
        ORDER BY st.pdcstatusid) t));
END $$;

-- DefaultRpt PDCNotelistWith ("PDCNoteWithMICR"): the cheques of the notes the filters name (note filters as
-- usp_sch_pdcnotelist_select, instrument date range, bank in part) with their notes, students and the MICR
-- code the receipts made from them carry; WithMICRCode keeps the cheques with a MICR code unless ShowAll.
CREATE FUNCTION usp_sch_pdcnotelist_withmicr_rpt(pdcreceiptid integer, studentid integer, pdcnotenumber text,
    frominstrumentdate timestamp, toinstrumentdate timestamp, bankname text, fromnotedate timestamp,
    tonotedate timestamp, fromentrydate timestamp, toentrydate timestamp, pdcnoteremark text, showactive boolean,
    showcanceled boolean, tag1 integer, tag2 text, tag3 text, withmicrcode boolean, showall boolean)
RETURNS TABLE ("PDCReceiptID" integer, "PDCReceiptnumber" varchar, "PDCReceiptdate" timestamp,
    "PDCReceiptdetailID" integer, "PDCInstrumentnumber" varchar, "PDCInstrumentdate" timestamp,
    "PDCBankname" varchar, "MICR_Code" varchar, "StudentID" bigint, "EnrollmentNo" varchar, "Name" text,
    "Grade" text, "PDCamount" numeric, "PDCActamount" numeric, "PDCStatus" varchar, "PDCfor" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.pdcreceiptid, p.pdcreceiptnumber, p.pdcreceiptdate, d.pdcreceiptdetailid, d.pdcinstrumentnumber,
           d.pdcinstrumentdate, d.pdcbankname, m.micrcode, d.studentid, fa.enrollmentno,
           concat_ws(' ', s.firstname, s.lastname), fa.grade, d.pdcamount, d.pdcactamount, st.pdcstatus, d.pdcfor
    FROM pdcreceiptdetail d
    JOIN pdcreceipt p ON p.pdcreceiptid = d.pdcreceiptid
    JOIN pdcstatus st ON st.pdcstatusid = d.pdcstatusid
    JOIN student s ON s.studentid = d.studentid
    LEFT JOIN LATERAL (SELECT x.enrollmentno, x.grade FROM feecoll_admission x
                       WHERE x.studentid = d.studentid AND x.schoolyearid = p.schoolyearid
                       ORDER BY x.admissionid DESC LIMIT 1) fa ON true
    LEFT JOIN LATERAL (SELECT r.micrcode FROM feereceipt r
                       WHERE r.pdcreceiptdetailid = d.pdcreceiptdetailid AND coalesce(r.micrcode, '') <> ''
                       ORDER BY r.feereceiptid DESC LIMIT 1) m ON true
    WHERE d.pdcreceiptdetailid IN (SELECT sch_feecoll_pdcs(0, studentid, pdcnotenumber, fromnotedate, tonotedate,
              fromentrydate, toentrydate, pdcnoteremark, pdcreceiptid, '', frominstrumentdate, toinstrumentdate,
              '1900-01-01', bankname, '', '', showactive, showcanceled))
      AND (tag1 = 0 OR p.tag1 = tag1)
      AND (coalesce(tag2, '') = '' OR p.tag2 = tag2)
      AND (coalesce(tag3, '') = '' OR p.tag3 = tag3)
      AND (showall OR NOT withmicrcode OR m.micrcode IS NOT NULL)
    ORDER BY p.pdcreceiptnumber, d.pdcinstrumentdate, d.pdcreceiptdetailid;
END $$;
