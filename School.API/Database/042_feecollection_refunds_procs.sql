-- Fees collection (SchoolService): deposits and what a student may have paid back, refund requests, refunds
-- with their clearance and posting to the accounts. Conventions as in 041_feecollection_receipts_procs.sql.
--
-- What may be paid back: a refund of type 1 ("Deposit refund") pays back deposits, the live receipts of
-- receipt type 2 ("Deposit"); any other refund pays back the excess, what the live fee receipts (type 1)
-- received beyond what their lines paid and later adjustments used (their advance). Either less what the
-- requests of that refund type already ask for (their approved amount, else the requested one; cancelled
-- and rejected requests left out). With ConsiderClearanceDate only receipts already cleared (cash, or with
-- a clearance date) count.

-- Shared pieces ---------------------------------------------------------------------------------------

-- Whether a receipt counts as cleared: cash at once, others once they have a clearance date.
CREATE FUNCTION sch_feecoll_cleared(r feereceipt) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT r.instrumenttypeid = 1 OR r.instrumentclearancedate IS NOT NULL
$$;

-- What an admission paid that a refund of a type may pay back, what requests of that type already ask for,
-- and what is left.
CREATE FUNCTION sch_feecoll_refundable(admissionid bigint, refundtypeid integer, considerclearancedate boolean)
RETURNS TABLE (paidamount numeric, requestedamount numeric, refundableamount numeric)
LANGUAGE sql STABLE AS $$
    SELECT p.paid, q.asked, p.paid - q.asked
    FROM (SELECT coalesce(sum(CASE WHEN $2 = 1 THEN r.amountreceived
                                   ELSE sch_feecoll_advance(r.feereceiptid, NULL) END), 0) AS paid
          FROM feereceipt r
          WHERE r.admissionid = $1 AND sch_feecoll_live(r) AND (NOT $3 OR sch_feecoll_cleared(r))
            AND r.receipttypeid = CASE WHEN $2 = 1 THEN 2 ELSE 1 END) p,
         (SELECT coalesce(sum(coalesce(nullif(q.approvedamount, 0), q.requestedamount)), 0) AS asked
          FROM feerefundrequest q
          WHERE q.admissionid = $1 AND q.refundtypeid = $2 AND NOT q.cancel AND q.refundrequeststatusid <> 3) q
$$;

-- Deposits --------------------------------------------------------------------------------------------

-- The admissions a class filter names (sch_fees_admissions) that paid live receipts of a receipt type
-- (0: any), with what they paid of it.
CREATE FUNCTION sch_feecoll_deposits(schoolyearid integer, schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, typeid integer, admissionid bigint, studentid bigint,
    enrollmentno text, applicationno text, clearedonly boolean)
RETURNS TABLE (admissionid bigint, depositamount numeric, receipts bigint)
LANGUAGE sql STABLE AS $$
    SELECT r.admissionid, sum(r.amountreceived), count(*)
    FROM feereceipt r
    JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
    WHERE sch_feecoll_live(r) AND (NOT $11 OR sch_feecoll_cleared(r))
      AND ($6 = 0 OR r.receipttypeid = $6)
      AND r.admissionid IN (SELECT x.admissionid FROM sch_fees_admissions($1, $2, $3, $4, $5, $7) x)
      AND ($8 = 0 OR fa.studentid = $8)
      AND (coalesce($9, '') = '' OR fa.enrollmentno ILIKE '%' || $9 || '%')
      AND (coalesce($10, '') = '' OR fa.applicationno ILIKE '%' || $10 || '%')
    GROUP BY r.admissionid
$$;

-- GetSecurityDepositestudent ("student"): the students who paid deposits (receipts of receipt type TypeID),
-- with what they paid.
CREATE FUNCTION usp_sch_securitydeposit_student_select(schoolyearid integer, schoolyearboardid integer,
    boardclassid integer, boardclassdivisionid integer, divisionid integer, typeid tinyint, admissionid bigint,
    studentid bigint, enrollmentno text, applicationno text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('student', 'Student', (SELECT json_agg(t) FROM (
        SELECT fa.admissionid AS "AdmissionID", fa.studentid AS "StudentID", fa.schoolyearid AS "SchoolyearID",
               fa.enrollmentno AS "EnrollmentNo", fa.applicationno AS "ApplicationNo", fa.firstname AS "Firstname",
               fa.lastname AS "Lastname", fa.name AS "Name", fa.grade AS "Grade", fa.boardclassid AS "BoardclassID",
               d.depositamount AS "Depositamount", d.receipts AS "Receipts"
        FROM sch_feecoll_deposits(schoolyearid, schoolyearboardid, boardclassid, boardclassdivisionid, divisionid,
                                  typeid, admissionid, studentid, enrollmentno, applicationno, false) d
        JOIN feecoll_admission fa ON fa.admissionid = d.admissionid
        ORDER BY fa.name, fa.admissionid) t));
END $$;

-- GetSecurityDepositeamount ("student"): the deposit receipts (receipt type TypeID) of those students, one
-- row per receipt with its amount and whether it has cleared.
CREATE FUNCTION usp_sch_securitydeposit_amount_select(schoolyearid integer, schoolyearboardid integer,
    boardclassid integer, boardclassdivisionid integer, divisionid integer, typeid tinyint, admissionid bigint,
    studentid bigint, enrollmentno text, applicationno text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('student', 'Student', (SELECT json_agg(t) FROM (
        SELECT fa.admissionid AS "AdmissionID", fa.studentid AS "StudentID", fa.enrollmentno AS "EnrollmentNo",
               fa.name AS "Name", fa.grade AS "Grade", r.feereceiptid AS "FeereceiptID",
               r.receiptnumber AS "Receiptnumber", r.receiptdate AS "Receiptdate", r.receipttypeid AS "TypeID",
               rt.receipttype AS "Receipttype", r.amountreceived AS "Amountreceived",
               it.instrumenttype AS "Instrumenttype", r.instrumentnumber AS "Instrumentnumber",
               r.instrumentclearancedate AS "Instrumentclearancedate", sch_feecoll_cleared(r) AS "Cleared"
        FROM feereceipt r
        JOIN feecoll_admission fa ON fa.admissionid = r.admissionid
        JOIN receipttype rt ON rt.receipttypeid = r.receipttypeid
        JOIN instrumenttype it ON it.instrumenttypeid = r.instrumenttypeid
        WHERE r.admissionid IN (SELECT d.admissionid FROM sch_feecoll_deposits(schoolyearid, schoolyearboardid,
                                    boardclassid, boardclassdivisionid, divisionid, typeid, admissionid, studentid,
                                    enrollmentno, applicationno, false) d)
          AND sch_feecoll_live(r) AND (typeid = 0 OR r.receipttypeid = typeid)
        ORDER BY fa.name, fa.admissionid, r.receiptdate, r.feereceiptid) t));
END $$;

-- GetSecurityDepositeamountForRefund ("student"): per student, the deposits paid (receipt type TypeIDs;
-- only the cleared ones with ConsiderClearanceDate), what deposit refund requests already ask for, and what
-- is left to pay back.
CREATE FUNCTION usp_sch_getsecuritydeposit_amountforrefund_select(schoolyearids integer, schoolyearboardids integer,
    boardclassids integer, boardclassdivisionids integer, divisionids integer, typeids tinyint, admissionids bigint,
    studentids bigint, enrollmentnos text, applicationnos text, considerclearancedate boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('student', 'Student', (SELECT json_agg(t) FROM (
        SELECT fa.admissionid AS "AdmissionID", fa.studentid AS "StudentID", fa.enrollmentno AS "EnrollmentNo",
               fa.applicationno AS "ApplicationNo", fa.name AS "Name", fa.grade AS "Grade",
               d.depositamount AS "Depositamount", q.asked AS "Requestedamount",
               d.depositamount - q.asked AS "Refundableamount"
        FROM sch_feecoll_deposits(schoolyearids, schoolyearboardids, boardclassids, boardclassdivisionids,
                                  divisionids, typeids, admissionids, studentids, enrollmentnos, applicationnos,
                                  considerclearancedate) d
        JOIN feecoll_admission fa ON fa.admissionid = d.admissionid
        CROSS JOIN LATERAL (SELECT coalesce(sum(coalesce(nullif(rq.approvedamount, 0), rq.requestedamount)), 0) AS asked
                            FROM feerefundrequest rq
                            WHERE rq.admissionid = d.admissionid AND rq.refundtypeid = 1 AND NOT rq.cancel
                              AND rq.refundrequeststatusid <> 3) q
        ORDER BY fa.name, fa.admissionid) t));
END $$;

-- Students for refund ------------------------------------------------------------------------------------

-- GetStudentforRefund ("Students"): the students the filters name (ids of 0, '' and 1900-01-01 filter
-- nothing, date pairs are ranges, Gender, Active, Canceled and NewAdmission filter unless their Showall_)
-- with what a refund of RefundTypeID may pay each back (0: of any type, the excess).
CREATE FUNCTION usp_sch_studentforrefund_select(studentid bigint, schoolyearid integer, admissionid bigint,
    admissionschoolyearid integer, firstname text, lastname text, fathername text, mothername text,
    guardiansfullname text, birthdate timestamp, nationalityid tinyint, religionid tinyint, caste text,
    subcaste text, homelanguage text, studenttypeid smallint, houseid tinyint, schoolyearboardid integer,
    boardclassid integer, boardclassdivisionid integer, inquiryno text, gender text, showall_gender boolean,
    referencenumber text, grnumber text, enrollmentno text, oldenrollmentno text, applicationno text,
    fromapplicationdate timestamp, toapplicationdate timestamp, fromadmissiondate timestamp,
    toadmissiondate timestamp, fromjoiningdate timestamp, tojoiningdate timestamp, boardid integer,
    classid integer, admissionstatusid tinyint, showactive boolean, showall_active boolean,
    showcanceled boolean, showall_canceled boolean, shownewadmission boolean, showall_newadmission boolean,
    oldgrnumber text, refundtypeid tinyint, divisionid integer, considerclearancedate boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Students', 'Student', (SELECT json_agg(t) FROM (
        SELECT fa.admissionid AS "AdmissionID", fa.studentid AS "StudentID", fa.schoolyearid AS "SchoolyearID",
               fa.enrollmentno AS "EnrollmentNo", fa.applicationno AS "ApplicationNo", s.grnumber AS "GRnumber",
               s.firstname AS "Firstname", s.lastname AS "Lastname", s.fathername AS "Fathername",
               s.mothername AS "Mothername", fa.name AS "Name", fa.boardname AS "Boardname",
               fa.classname AS "Classname", fa.divisionname AS "Divisionname", fa.grade AS "Grade",
               fa.admissionstatus AS "Admissionstatus", refundtypeid AS "RefundTypeID",
               x.paidamount AS "Paidamount", x.requestedamount AS "Requestedamount",
               x.refundableamount AS "Refundableamount"
        FROM feecoll_admission fa
        JOIN admission a ON a.admissionid = fa.admissionid
        JOIN student s ON s.studentid = fa.studentid
        CROSS JOIN LATERAL sch_feecoll_refundable(fa.admissionid, refundtypeid, considerclearancedate) x
        WHERE (studentid = 0 OR fa.studentid = studentid)
          AND (schoolyearid = 0 OR fa.schoolyearid = schoolyearid)
          AND (admissionschoolyearid = 0 OR fa.schoolyearid = admissionschoolyearid)
          AND (admissionid = 0 OR fa.admissionid = admissionid)
          AND (coalesce(firstname, '') = '' OR s.firstname ILIKE '%' || firstname || '%')
          AND (coalesce(lastname, '') = '' OR s.lastname ILIKE '%' || lastname || '%')
          AND (coalesce(fathername, '') = '' OR s.fathername ILIKE '%' || fathername || '%')
          AND (coalesce(mothername, '') = '' OR s.mothername ILIKE '%' || mothername || '%')
          AND (coalesce(guardiansfullname, '') = '' OR s.guardiansfullname ILIKE '%' || guardiansfullname || '%')
          AND (sch_feecoll_date(birthdate) IS NULL OR s.birthdate::date = birthdate::date)
          AND (nationalityid = 0 OR s.nationalityid = nationalityid)
          AND (religionid = 0 OR s.religionid = religionid)
          AND (coalesce(caste, '') = '' OR s.caste ILIKE '%' || caste || '%')
          AND (coalesce(subcaste, '') = '' OR s.subcaste ILIKE '%' || subcaste || '%')
          AND (coalesce(homelanguage, '') = '' OR s.homelanguage ILIKE '%' || homelanguage || '%')
          AND (studenttypeid = 0 OR a.studenttypeid = studenttypeid)
          AND (houseid = 0 OR EXISTS (SELECT 1 FROM admissionhouse ah WHERE ah.admissionid = fa.admissionid
                                      AND ah.isactive AND ah.houseid = houseid))
          AND (schoolyearboardid = 0 OR fa.schoolyearboardid = schoolyearboardid)
          AND (boardclassid = 0 OR fa.boardclassid = boardclassid)
          AND (boardclassdivisionid = 0 OR fa.boardclassdivisionid = boardclassdivisionid)
          AND (divisionid = 0 OR fa.divisionid = divisionid)
          AND (coalesce(inquiryno, '') = '' OR s.inquiryno ILIKE '%' || inquiryno || '%')
          AND (showall_gender OR s.gender = gender)
          AND (coalesce(referencenumber, '') = '' OR s.referencenumber ILIKE '%' || referencenumber || '%')
          AND (coalesce(grnumber, '') = '' OR s.grnumber ILIKE '%' || grnumber || '%')
          AND (coalesce(oldgrnumber, '') = '' OR s.oldgrnumber ILIKE '%' || oldgrnumber || '%')
          AND (coalesce(enrollmentno, '') = '' OR fa.enrollmentno ILIKE '%' || enrollmentno || '%')
          AND (coalesce(oldenrollmentno, '') = '' OR s.oldenrollmentno ILIKE '%' || oldenrollmentno || '%')
          AND (coalesce(applicationno, '') = '' OR fa.applicationno ILIKE '%' || applicationno || '%')
          AND (sch_feecoll_date(fromapplicationdate) IS NULL OR a.applicationdate::date >= fromapplicationdate::date)
          AND (sch_feecoll_date(toapplicationdate) IS NULL OR a.applicationdate::date <= toapplicationdate::date)
          AND (sch_feecoll_date(fromadmissiondate) IS NULL OR a.admissiondate::date >= fromadmissiondate::date)
          AND (sch_feecoll_date(toadmissiondate) IS NULL OR a.admissiondate::date <= toadmissiondate::date)
          AND (sch_feecoll_date(fromjoiningdate) IS NULL OR a.joiningdate::date >= fromjoiningdate::date)
          AND (sch_feecoll_date(tojoiningdate) IS NULL OR a.joiningdate::date <= tojoiningdate::date)
          AND (boardid = 0 OR fa.boardid = boardid)
          AND (classid = 0 OR fa.classid = classid)
          AND (admissionstatusid = 0 OR fa.admissionstatusid = admissionstatusid)
          AND (showall_active OR fa.isactive = showactive)
          AND (showall_canceled OR fa.iscanceled = showcanceled)
          AND (showall_newadmission OR fa.newadmission = shownewadmission)
        ORDER BY fa.name, fa.admissionid) t));
END $$;

-- Refund requests --------------------------------------------------------------------------------------------

-- InsertFeerefundRequest: a request of a student's admission, numbered per school year (the running number
-- 'Feerefundrequest' where set up). The new key is the first value returned; the number comes back in the
-- output parameter @Feerequestnumber.
CREATE FUNCTION usp_sch_feerefundrequest_insert(OUT feerefundrequestid integer, OUT feerequestnumber varchar,
    requestdate timestamp, referencenumber text, refundtypeid tinyint, schoolyearid integer, admissionid bigint,
    studentid bigint, refundrequeststatusid tinyint, requestedamount numeric, approvedamount numeric, remark text,
    tagfield1 text, createdby integer, infavorof text, tagfield2 timestamp, tagfield3 text, tagfield4 text,
    tagfield5 text, tagfield6 text, tagfield7 integer, tagfield8 integer, tagfield9 integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    feerequestnumber := sch_feecoll_nextnumber(schoolyearid, 'Feerefundrequest', 'feerefundrequest',
                                               'feerequestnumber');
    INSERT INTO feerefundrequest AS q (feerequestnumber, admissionid, studentid, schoolyearid, refundtypeid,
        refundrequeststatusid, requestdate, requestedamount, approvedamount, remark, referencenumber, infavorof,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, tagfield9, createdby)
    VALUES (feerequestnumber, nullif(admissionid, 0),
        coalesce(nullif(studentid, 0), (SELECT a.studentid FROM admission a WHERE a.admissionid = admissionid)),
        schoolyearid, refundtypeid, refundrequeststatusid, requestdate, requestedamount, approvedamount, remark,
        referencenumber, infavorof, tagfield1, sch_feecoll_date(tagfield2), tagfield3, tagfield4, tagfield5,
        tagfield6, tagfield7, tagfield8, tagfield9, createdby)
    RETURNING q.feerefundrequestid INTO feerefundrequestid;
END $$;

-- UpdateFeerefundRequest: a request's date, status, amounts, whether it is cancelled and its particulars.
CREATE FUNCTION usp_sch_feerefundrequest_update(feerefundrequestid integer, requestdate timestamp,
    referencenumber text, refundrequeststatusid tinyint, requestedamount numeric, approvedamount numeric,
    cancel boolean, remark text, tagfield1 text, createdby integer, infavorof text, tagfield2 timestamp,
    tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 integer, tagfield8 integer,
    tagfield9 integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feerefundrequest AS q SET requestdate = requestdate, referencenumber = referencenumber,
        refundrequeststatusid = refundrequeststatusid, requestedamount = requestedamount,
        approvedamount = approvedamount, cancel = cancel, remark = remark, tagfield1 = tagfield1,
        infavorof = infavorof, tagfield2 = sch_feecoll_date(tagfield2), tagfield3 = tagfield3,
        tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7,
        tagfield8 = tagfield8, tagfield9 = tagfield9, modifyby = createdby, modifydate = now()
    WHERE q.feerefundrequestid = feerefundrequestid RETURNING q.feerefundrequestid;
END $$;

-- GetFeerefundRequest ("Feerefundsrequests"): the requests the filters name (Cancel filters unless
-- ShoallCancel), each with its student, what has been paid back against it, and what a refund of its type
-- may still pay the student back (ConsiderClearanceDate: counting cleared receipts only).
CREATE FUNCTION usp_sch_feerefundrequest_select(feerefundrequestid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, refundtypeid tinyint, refundrequeststatusid tinyint, enrollmentno text,
    applicationno text, referencenumber text, feerequestnumber text, fromrequestdate timestamp,
    torequestdate timestamp, remark text, tagfield1 text, cancel boolean, shoallcancel boolean, infavorof text,
    considerclearancedate boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feerefundsrequests', 'Feerefundsrequest', (SELECT json_agg(t) FROM (
        SELECT q.feerefundrequestid AS "FeerefundrequestID", q.feerequestnumber AS "Feerequestnumber",
               q.admissionid AS "AdmissionID", q.studentid AS "StudentID", q.schoolyearid AS "SchoolyearID",
               fa.enrollmentno AS "EnrollmentNo", fa.applicationno AS "ApplicationNo", fa.name AS "Name",
               fa.grade AS "Grade", q.refundtypeid AS "RefundTypeID", rt.refundtype AS "RefundType",
               q.refundrequeststatusid AS "RefundRequeststatusID", rs.refundrequeststatus AS "RefundRequeststatus",
               q.requestdate AS "Requestdate", q.requestedamount AS "Requestedamount",
               q.approvedamount AS "Approvedamount", q.remark AS "Remark", q.referencenumber AS "Referencenumber",
               q.infavorof AS "Infavorof", q.cancel AS "Cancel", q.tagfield1 AS "Tagfield1",
               q.tagfield2 AS "Tagfield2", q.tagfield3 AS "Tagfield3", q.tagfield4 AS "Tagfield4",
               q.tagfield5 AS "Tagfield5", q.tagfield6 AS "Tagfield6", q.tagfield7 AS "Tagfield7",
               q.tagfield8 AS "Tagfield8", q.tagfield9 AS "Tagfield9", q.createdby AS "CreatedBy",
               q.createdate AS "CreateDate", q.modifydate AS "ModifyDate",
               coalesce((SELECT sum(fr.refundamount) FROM feerefund fr
                         WHERE fr.feerefundrequestid = q.feerefundrequestid AND NOT fr.cancel), 0) AS "Refundedamount",
               x.paidamount AS "Paidamount", x.refundableamount AS "Refundableamount"
        FROM feerefundrequest q
        JOIN refundtype rt ON rt.refundtypeid = q.refundtypeid
        JOIN refundrequeststatus rs ON rs.refundrequeststatusid = q.refundrequeststatusid
        LEFT JOIN feecoll_admission fa ON fa.admissionid = q.admissionid
        LEFT JOIN LATERAL sch_feecoll_refundable(q.admissionid, q.refundtypeid, considerclearancedate) x ON true
        WHERE (feerefundrequestid = 0 OR q.feerefundrequestid = feerefundrequestid)
          AND (admissionid = 0 OR q.admissionid = admissionid)
          AND (studentid = 0 OR q.studentid = studentid)
          AND (schoolyearid = 0 OR q.schoolyearid = schoolyearid)
          AND (refundtypeid = 0 OR q.refundtypeid = refundtypeid)
          AND (refundrequeststatusid = 0 OR q.refundrequeststatusid = refundrequeststatusid)
          AND (coalesce(enrollmentno, '') = '' OR fa.enrollmentno ILIKE '%' || enrollmentno || '%')
          AND (coalesce(applicationno, '') = '' OR fa.applicationno ILIKE '%' || applicationno || '%')
          AND (coalesce(referencenumber, '') = '' OR q.referencenumber ILIKE '%' || referencenumber || '%')
          AND (coalesce(feerequestnumber, '') = '' OR q.feerequestnumber ILIKE '%' || feerequestnumber || '%')
          AND (sch_feecoll_date(fromrequestdate) IS NULL OR q.requestdate::date >= fromrequestdate::date)
          AND (sch_feecoll_date(torequestdate) IS NULL OR q.requestdate::date <= torequestdate::date)
          AND (coalesce(remark, '') = '' OR q.remark ILIKE '%' || remark || '%')
          AND (coalesce(tagfield1, '') = '' OR q.tagfield1 ILIKE '%' || tagfield1 || '%')
          AND (coalesce(infavorof, '') = '' OR q.infavorof ILIKE '%' || infavorof || '%')
          AND (shoallcancel OR q.cancel = cancel)
        ORDER BY q.requestdate, q.feerefundrequestid) t));
END $$;

-- Refunds ------------------------------------------------------------------------------------------------------

-- InsertFeeRefund: money paid back against a request, numbered per school year (the running number
-- 'Feerefund' where set up). The new key is the first value returned; the number and the refund's id for
-- the accounts come back in the output parameters @Feerefundnumber and @RemoteID.
CREATE FUNCTION usp_sch_feerefund_insert(OUT feerefundid integer, OUT feerefundnumber varchar, OUT remoteid uuid,
    refunddate timestamp, referencenumber text, feerefundrequestid integer, schoolyearid integer,
    refundamount numeric, instrumenttypeid tinyint, instrumentnumber text, instrumentdate timestamp,
    instrumentclearancedate timestamp, bankname text, cancel boolean, acsubdivisionid integer, accountid integer,
    postedtotally boolean, noofchequebounce tinyint, remark text, tagfield1 text, createdby integer,
    costclass text, costcentercategory text, oh_costcenter text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    feerefundnumber := sch_feecoll_nextnumber(schoolyearid, 'Feerefund', 'feerefund', 'feerefundnumber');
    INSERT INTO feerefund AS fr (feerefundnumber, refunddate, referencenumber, feerefundrequestid, schoolyearid,
        refundamount, instrumenttypeid, instrumentnumber, instrumentdate, instrumentclearancedate, bankname, cancel,
        acsubdivisionid, accountid, postedtotally, noofchequebounce, remark, tagfield1, costcentercategory,
        oh_costcenter, costclass, cancelremoteid, createdby)
    VALUES (feerefundnumber, refunddate, referencenumber, feerefundrequestid, schoolyearid, refundamount,
        instrumenttypeid, instrumentnumber, sch_feecoll_date(instrumentdate), sch_feecoll_date(instrumentclearancedate),
        bankname, cancel, acsubdivisionid, accountid, postedtotally, noofchequebounce, remark, tagfield1,
        costcentercategory, oh_costcenter, costclass, CASE WHEN cancel THEN gen_random_uuid() END, createdby)
    RETURNING fr.feerefundid, fr.remoteid INTO feerefundid, remoteid;
END $$;

-- UpdateFeeRefund: a refund's date, amount, instrument, account and particulars, and whether it is cancelled
-- (a refund cancelled here gets its cancellation's id for the accounts).
CREATE FUNCTION usp_sch_feerefund_update(feerefundid integer, refunddate timestamp, refundamount numeric,
    instrumenttypeid tinyint, instrumentnumber text, instrumentdate timestamp, instrumentclearancedate timestamp,
    bankname text, cancel boolean, acsubdivisionid integer, accountid integer, postedtotally boolean,
    noofchequebounce tinyint, remark text, tagfield1 text, createdby integer, costclass text,
    costcentercategory text, oh_costcenter text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feerefund AS fr SET refunddate = refunddate, refundamount = refundamount,
        instrumenttypeid = instrumenttypeid, instrumentnumber = instrumentnumber,
        instrumentdate = sch_feecoll_date(instrumentdate),
        instrumentclearancedate = sch_feecoll_date(instrumentclearancedate), bankname = bankname, cancel = cancel,
        acsubdivisionid = acsubdivisionid, accountid = accountid, postedtotally = postedtotally,
        noofchequebounce = noofchequebounce, remark = remark, tagfield1 = tagfield1, costclass = costclass,
        costcentercategory = costcentercategory, oh_costcenter = oh_costcenter,
        cancelremoteid = CASE WHEN cancel THEN coalesce(fr.cancelremoteid, gen_random_uuid()) ELSE fr.cancelremoteid END,
        modifyby = createdby, modifydate = now()
    WHERE fr.feerefundid = feerefundid RETURNING fr.feerefundid;
END $$;

-- GetFeeRefund ("Feerefunds"): the refunds the filters name, with their request and student. Number and
-- text filters match a part; date and amount pairs are ranges (open ends at 1900-01-01 and 0); the cheque
-- bounce count lies between MinChequebounce and MaxChequebounce (0: no upper bound); Postedtotally and
-- Cancel filter unless their "Shoall" flag is set.
CREATE FUNCTION usp_sch_feerefund_select(feerefundid integer, feerefundnumber text, fromrefunddate timestamp,
    torefunddate timestamp, referencenumber text, feerefundrequestid integer, schoolyearid integer,
    admissionid bigint, studentid bigint, refundtypeid tinyint, refundrequeststatusid tinyint, enrollmentno text,
    applicationno text, fromrefundamount numeric, torefundamount numeric, instrumenttypeid tinyint,
    instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text,
    postedtotally boolean, shoallpostedtotally boolean, maxchequebounce tinyint, minchequebounce tinyint,
    remark text, tagfield1 text, cancel boolean, shoallcancel boolean, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feerefunds', 'Feerefund', (SELECT json_agg(t) FROM (
        SELECT fr.feerefundid AS "FeerefundID", fr.feerefundnumber AS "Feerefundnumber",
               fr.refunddate AS "Refunddate", fr.referencenumber AS "Referencenumber",
               fr.feerefundrequestid AS "FeerefundrequestID", q.feerequestnumber AS "Feerequestnumber",
               fr.schoolyearid AS "SchoolyearID", q.admissionid AS "AdmissionID", q.studentid AS "StudentID",
               fa.enrollmentno AS "EnrollmentNo", fa.applicationno AS "ApplicationNo", fa.name AS "Name",
               fa.grade AS "Grade", q.refundtypeid AS "RefundTypeID", rt.refundtype AS "RefundType",
               q.refundrequeststatusid AS "RefundRequeststatusID", q.approvedamount AS "Approvedamount",
               q.infavorof AS "Infavorof", fr.refundamount AS "Refundamount",
               fr.instrumenttypeid AS "InstrumenttypeID", it.instrumenttype AS "Instrumenttype",
               fr.instrumentnumber AS "Instrumentnumber", fr.instrumentdate AS "Instrumentdate",
               fr.instrumentclearancedate AS "Instrumentclearancedate", fr.bankname AS "Bankname",
               fr.cancel AS "Cancel", fr.acsubdivisionid AS "ACsubdivisionID", fr.accountid AS "AccountID",
               ac.account AS "Account", fr.postedtotally AS "Postedtotally",
               fr.noofchequebounce AS "NoofChequebounce", fr.remark AS "Remark", fr.tagfield1 AS "Tagfield1",
               fr.costcentercategory AS "CostCenterCategory", fr.oh_costcenter AS "OH_CostCenter",
               fr.costclass AS "Costclass", fr.remoteid AS "RemoteID", fr.createdby AS "CreatedBy",
               fr.createdate AS "CreateDate", fr.modifydate AS "ModifyDate"
        FROM feerefund fr
        JOIN feerefundrequest q ON q.feerefundrequestid = fr.feerefundrequestid
        JOIN refundtype rt ON rt.refundtypeid = q.refundtypeid
        JOIN instrumenttype it ON it.instrumenttypeid = fr.instrumenttypeid
        LEFT JOIN account ac ON ac.accountid = fr.accountid
        LEFT JOIN feecoll_admission fa ON fa.admissionid = q.admissionid
        WHERE (feerefundid = 0 OR fr.feerefundid = feerefundid)
          AND (coalesce(feerefundnumber, '') = '' OR fr.feerefundnumber ILIKE '%' || feerefundnumber || '%')
          AND (sch_feecoll_date(fromrefunddate) IS NULL OR fr.refunddate::date >= fromrefunddate::date)
          AND (sch_feecoll_date(torefunddate) IS NULL OR fr.refunddate::date <= torefunddate::date)
          AND (coalesce(referencenumber, '') = '' OR fr.referencenumber ILIKE '%' || referencenumber || '%')
          AND (feerefundrequestid = 0 OR fr.feerefundrequestid = feerefundrequestid)
          AND (schoolyearid = 0 OR fr.schoolyearid = schoolyearid)
          AND (admissionid = 0 OR q.admissionid = admissionid)
          AND (studentid = 0 OR q.studentid = studentid)
          AND (refundtypeid = 0 OR q.refundtypeid = refundtypeid)
          AND (refundrequeststatusid = 0 OR q.refundrequeststatusid = refundrequeststatusid)
          AND (coalesce(enrollmentno, '') = '' OR fa.enrollmentno ILIKE '%' || enrollmentno || '%')
          AND (coalesce(applicationno, '') = '' OR fa.applicationno ILIKE '%' || applicationno || '%')
          AND (fromrefundamount = 0 OR fr.refundamount >= fromrefundamount)
          AND (torefundamount = 0 OR fr.refundamount <= torefundamount)
          AND (instrumenttypeid = 0 OR fr.instrumenttypeid = instrumenttypeid)
          AND (coalesce(instrumentnumber, '') = '' OR fr.instrumentnumber ILIKE '%' || instrumentnumber || '%')
          AND (sch_feecoll_date(frominstrumentdate) IS NULL OR fr.instrumentdate::date >= frominstrumentdate::date)
          AND (sch_feecoll_date(toinstrumentdate) IS NULL OR fr.instrumentdate::date <= toinstrumentdate::date)
          AND (sch_feecoll_date(frominstrumentclearancedate) IS NULL
               OR fr.instrumentclearancedate::date >= frominstrumentclearancedate::date)
          AND (sch_feecoll_date(toinstrumentclearancedate) IS NULL
               OR fr.instrumentclearancedate::date <= toinstrumentclearancedate::date)
          AND (coalesce(bankname, '') = '' OR fr.bankname ILIKE '%' || bankname || '%')
          AND (shoallpostedtotally OR fr.postedtotally = postedtotally)
          AND fr.noofchequebounce >= minchequebounce
          AND (maxchequebounce = 0 OR fr.noofchequebounce <= maxchequebounce)
          AND (coalesce(remark, '') = '' OR fr.remark ILIKE '%' || remark || '%')
          AND (coalesce(tagfield1, '') = '' OR fr.tagfield1 ILIKE '%' || tagfield1 || '%')
          AND (shoallcancel OR fr.cancel = cancel)
        ORDER BY fr.refunddate, fr.feerefundid) t));
END $$;

-- GetFeeRefundReconcile ("Reconciles"): the live refunds paid by an instrument that must clear (not cash),
-- cleared (with a clearance date) or not as Cleared asks unless Showall, with their student.
CREATE FUNCTION usp_sch_feerefund_reconcile_select(feerefundid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, fromrefunddate timestamp, torefunddate timestamp, cleared boolean, showall boolean,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Reconciles', 'Reconcile', (SELECT json_agg(t) FROM (
        SELECT fr.feerefundid AS "FeerefundID", fr.feerefundnumber AS "Feerefundnumber",
               fr.refunddate AS "Refunddate", q.admissionid AS "AdmissionID", q.studentid AS "StudentID",
               fa.enrollmentno AS "EnrollmentNo", fa.name AS "Name", fa.grade AS "Grade",
               fr.refundamount AS "Refundamount", fr.instrumenttypeid AS "InstrumenttypeID",
               it.instrumenttype AS "Instrumenttype", fr.instrumentnumber AS "Instrumentnumber",
               fr.instrumentdate AS "Instrumentdate", fr.bankname AS "Bankname",
               fr.instrumentclearancedate AS "Instrumentclearancedate", fr.noofchequebounce AS "NoofChequebounce",
               fr.remark AS "Remark"
        FROM feerefund fr
        JOIN feerefundrequest q ON q.feerefundrequestid = fr.feerefundrequestid
        JOIN instrumenttype it ON it.instrumenttypeid = fr.instrumenttypeid
        LEFT JOIN feecoll_admission fa ON fa.admissionid = q.admissionid
        WHERE NOT fr.cancel AND fr.instrumenttypeid <> 1
          AND (feerefundid = 0 OR fr.feerefundid = feerefundid)
          AND (admissionid = 0 OR q.admissionid = admissionid)
          AND (studentid = 0 OR q.studentid = studentid)
          AND (schoolyearid = 0 OR fr.schoolyearid = schoolyearid)
          AND (sch_feecoll_date(fromrefunddate) IS NULL OR fr.refunddate::date >= fromrefunddate::date)
          AND (sch_feecoll_date(torefunddate) IS NULL OR fr.refunddate::date <= torefunddate::date)
          AND (showall OR (fr.instrumentclearancedate IS NOT NULL) = cleared)
        ORDER BY fr.refunddate, fr.feerefundid) t));
END $$;

-- UpdateFeeRefund_clearancedate_checkbounce: a refund's clearance date (1900-01-01: not cleared), how often
-- its cheque bounced, and the remark.
CREATE FUNCTION usp_sch_feerefund_clearancedate_checkbounce(feerefundid integer, instrumentclearancedate timestamp,
    checkbounce tinyint, remark text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feerefund AS fr SET instrumentclearancedate = sch_feecoll_date(instrumentclearancedate),
        noofchequebounce = checkbounce, remark = coalesce(nullif(remark, ''), fr.remark), modifydate = now()
    WHERE fr.feerefundid = feerefundid RETURNING fr.feerefundid;
END $$;

-- GetFeerefundForTally ("Feecollection"): the refunds to post, as the receipts' (Showcancelledentryonly: the
-- cancelled ones, to reverse; Shownoncancelledentryonly: the live ones not posted yet; neither or both: all),
-- each debited to its refund type and credited to the account it was paid from (else its instrument type).
CREATE FUNCTION usp_sch_feerefund_fortally(feerefundid integer, schoolyearid integer, fromrefunddate timestamp,
    torefunddate timestamp, fromrefundnumber text, torefundnumber text, showcancelledentryonly boolean,
    shownoncancelledentryonly boolean)
RETURNS TABLE ("FeerefundID" integer, "Refundnumber" varchar, "Refunddate" timestamp, "AdmissionID" bigint,
    "EnrollmentNo" varchar, "Name" text, "RefundType" varchar, "Refundamount" numeric, "Instrumenttype" varchar,
    "Instrumentnumber" varchar, "Bankname" varchar, "Remark" varchar, "Debitaccount" varchar,
    "Creditaccount" varchar, "RemoteID" uuid, "CancelRemoteID" uuid, "Postedtotally" boolean,
    "Cancelledentry" boolean, "Costclass" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT fr.feerefundid, fr.feerefundnumber, fr.refunddate, q.admissionid, fa.enrollmentno, fa.name, rt.refundtype,
           fr.refundamount, it.instrumenttype, fr.instrumentnumber, fr.bankname, fr.remark, rt.refundtype,
           coalesce(ac.account, it.instrumenttype), fr.remoteid, fr.cancelremoteid, fr.postedtotally, fr.cancel,
           fr.costclass
    FROM feerefund fr
    JOIN feerefundrequest q ON q.feerefundrequestid = fr.feerefundrequestid
    JOIN refundtype rt ON rt.refundtypeid = q.refundtypeid
    JOIN instrumenttype it ON it.instrumenttypeid = fr.instrumenttypeid
    LEFT JOIN account ac ON ac.accountid = fr.accountid
    LEFT JOIN feecoll_admission fa ON fa.admissionid = q.admissionid
    WHERE (feerefundid = 0 OR fr.feerefundid = feerefundid)
      AND (schoolyearid = 0 OR fr.schoolyearid = schoolyearid)
      AND (sch_feecoll_date(fromrefunddate) IS NULL OR fr.refunddate::date >= fromrefunddate::date)
      AND (sch_feecoll_date(torefunddate) IS NULL OR fr.refunddate::date <= torefunddate::date)
      AND (coalesce(fromrefundnumber, '') = '' OR nullif(regexp_replace(fr.feerefundnumber, '[^0-9]', '', 'g'), '')::bigint
                                                 >= nullif(regexp_replace(fromrefundnumber, '[^0-9]', '', 'g'), '')::bigint)
      AND (coalesce(torefundnumber, '') = '' OR nullif(regexp_replace(fr.feerefundnumber, '[^0-9]', '', 'g'), '')::bigint
                                               <= nullif(regexp_replace(torefundnumber, '[^0-9]', '', 'g'), '')::bigint)
      AND (showcancelledentryonly = shownoncancelledentryonly OR (showcancelledentryonly AND fr.cancel)
           OR (shownoncancelledentryonly AND NOT fr.cancel AND NOT fr.postedtotally))
    ORDER BY fr.refunddate, fr.feerefundid;
END $$;

-- FeeRefundPostedtoTally: the refund marked as posted (or not).
CREATE FUNCTION usp_sch_feerefund_postedtotally(feerefundid integer, postedtotally boolean)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feerefund AS fr SET postedtotally = postedtotally
    WHERE fr.feerefundid = feerefundid RETURNING fr.feerefundid;
END $$;
