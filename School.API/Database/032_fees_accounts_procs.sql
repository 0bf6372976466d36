-- Fees setup (SchoolService and DefaultRpt): the receipt and refund lookups, accounts (list and report),
-- bank names, yearly interest rates and the interest they give, and the fee templates of route stops
-- (list and report). Conventions as in 031_fees_setup_procs.sql.

-- Lookups ---------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_auto_receipttype_select(receipttypeid tinyint, receipttype text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Receipttypes', 'Receipttype', (SELECT json_agg(t) FROM (
        SELECT r.receipttypeid AS "ReceipttypeID", r.receipttype AS "Receipttype"
        FROM receipttype r
        WHERE (receipttypeid = 0 OR r.receipttypeid = receipttypeid)
          AND (coalesce(receipttype, '') = '' OR r.receipttype ILIKE '%' || receipttype || '%')
        ORDER BY r.receipttypeid) t));
END $$;

CREATE FUNCTION usp_sch_auto_refundtype_select(refundtypeid tinyint, refundtype text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Refundtypes', 'Refundtype', (SELECT json_agg(t) FROM (
        SELECT r.refundtypeid AS "RefundTypeID", r.refundtype AS "RefundType"
        FROM refundtype r
        WHERE (refundtypeid = 0 OR r.refundtypeid = refundtypeid)
          AND (coalesce(refundtype, '') = '' OR r.refundtype ILIKE '%' || refundtype || '%')
        ORDER BY r.refundtypeid) t));
END $$;

CREATE FUNCTION usp_sch_auto_refundrequeststatus_select(refundrequeststatusid tinyint, refundrequeststatus text,
    tagfield1 text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Status', 'Refundrequeststatus', (SELECT json_agg(t) FROM (
        SELECT r.refundrequeststatusid AS "RefundRequeststatusID", r.refundrequeststatus AS "RefundRequeststatus",
               r.tagfield1 AS "Tagfield1"
        FROM refundrequeststatus r
        WHERE (refundrequeststatusid = 0 OR r.refundrequeststatusid = refundrequeststatusid)
          AND (coalesce(refundrequeststatus, '') = '' OR r.refundrequeststatus ILIKE '%' || refundrequeststatus || '%')
          AND (coalesce(tagfield1, '') = '' OR r.tagfield1 = tagfield1)
        ORDER BY r.refundrequeststatusid) t));
END $$;

CREATE FUNCTION usp_sch_auto_instrumenttype_select(instrumenttypeid tinyint, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Instrumenttypes', 'Instrumenttype', (SELECT json_agg(t) FROM (
        SELECT i.instrumenttypeid AS "InstrumenttypeID", i.instrumenttype AS "Instrumenttype"
        FROM instrumenttype i
        WHERE (instrumenttypeid = 0 OR i.instrumenttypeid = instrumenttypeid)
        ORDER BY i.instrumenttypeid) t));
END $$;

-- Accounts --------------------------------------------------------------------------------------------

-- GetAccount: Showdebitaccount and Showcreditaccount keep the accounts receipts may debit or credit
-- (both false: every account).
CREATE FUNCTION usp_sch_account_select(accountid integer, account text, showdebitaccount boolean,
    showcreditaccount boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Accounts', 'Account', (SELECT json_agg(t) FROM (
        SELECT a.accountid AS "AccountID", a.account AS "Account", a.debit AS "Debit", a.credit AS "Credit",
               a.rfdebit AS "RFDebit", a.rfcredit AS "RFCredit", a.generate AS "Generate",
               a.isactive AS "IsActive", a.tagfield1 AS "Tagfield1", a.tagfield2 AS "Tagfield2",
               a.tagfield3 AS "Tagfield3"
        FROM account a
        WHERE (accountid = 0 OR a.accountid = accountid)
          AND (coalesce(account, '') = '' OR a.account ILIKE '%' || account || '%')
          AND ((NOT showdebitaccount AND NOT showcreditaccount)
               OR (showdebitaccount AND a.debit) OR (showcreditaccount AND a.credit))
        ORDER BY a.account) t));
END $$;

-- The accounts report of DefaultRpt (GetAccountInfo_rpt): the five use flags keep the accounts with any
-- of the uses ticked (all ticked or none: every account); isActive chooses active or inactive accounts.
CREATE FUNCTION usp_sch_account_rpt_select_new(accountid integer, account text, debit boolean, credit boolean,
    rfdebit boolean, rfcredit boolean, generate boolean, isactive boolean, tagfield1 text, tagfield2 text,
    tagfield3 text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("AccountID" integer, "Account" varchar, "Debit" boolean, "Credit" boolean, "RFDebit" boolean,
    "RFCredit" boolean, "Generate" boolean, "IsActive" boolean, "Tagfield1" varchar, "Tagfield2" varchar,
    "Tagfield3" varchar, "CreateDate" timestamp)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT a.accountid, a.account, a.debit, a.credit, a.rfdebit, a.rfcredit, a.generate, a.isactive,
           a.tagfield1, a.tagfield2, a.tagfield3, a.createdate
    FROM account a
    WHERE (accountid = 0 OR a.accountid = accountid)
      AND (coalesce(account, '') = '' OR a.account ILIKE '%' || account || '%')
      AND ((debit AND credit AND rfdebit AND rfcredit AND generate)
           OR (NOT debit AND NOT credit AND NOT rfdebit AND NOT rfcredit AND NOT generate)
           OR (debit AND a.debit) OR (credit AND a.credit) OR (rfdebit AND a.rfdebit)
           OR (rfcredit AND a.rfcredit) OR (generate AND a.generate))
      AND a.isactive = isactive
      AND (coalesce(tagfield1, '') = '' OR a.tagfield1 ILIKE '%' || tagfield1 || '%')
      AND (coalesce(tagfield2, '') = '' OR a.tagfield2 ILIKE '%' || tagfield2 || '%')
      AND (coalesce(tagfield3, '') = '' OR a.tagfield3 ILIKE '%' || tagfield3 || '%')
    ORDER BY a.account;
END $$;

-- Banks -----------------------------------------------------------------------------------------------

-- GetBankname: the bank names written on receipts, each once; a name keeps those containing it unless
-- Showall.
CREATE FUNCTION usp_sch_bank_select(bankname text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Bankname', 'Bank', (SELECT json_agg(t) FROM (
        SELECT DISTINCT trim(r.bankname) AS "Bankname"
        FROM feereceipt r
        WHERE trim(coalesce(r.bankname, '')) <> ''
          AND (showall OR coalesce(bankname, '') = '' OR r.bankname ILIKE '%' || bankname || '%')
        ORDER BY 1) t));
END $$;

-- UpdateBankname: a bank name written on receipts is replaced by another (a misspelling merged into the
-- right name); returns how many receipts changed.
CREATE FUNCTION usp_sch_bank_update(bankname text, replacewithbank text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE changed integer;
BEGIN
    UPDATE feereceipt AS r SET bankname = trim(replacewithbank), modifyby = createdby, modifydate = now()
    WHERE lower(trim(r.bankname)) = lower(trim(bankname));
    GET DIAGNOSTICS changed = ROW_COUNT;
    RETURN changed;
END $$;

-- Interest --------------------------------------------------------------------------------------------

-- GetYearInterestRate (0, '' or 1900-01-01: no filter).
CREATE FUNCTION usp_sch_yearinterestrate_select(yearinterestrateid tinyint, year text, interestrate numeric,
    schoolyearid integer, schoolyearboardid integer, tag1 integer, tag2 text, receipttypeid tinyint, tag3 text,
    tag4 text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('YearInterestRate', 'Yearinterestrate', (SELECT json_agg(t) FROM (
        SELECT y.yearinterestrateid AS "YearinterestrateID", y.year AS "Years", y.interestrate AS "InterestRate",
               y.schoolyearid AS "SchoolyearID", y.schoolyearboardid AS "SchoolyearboardID",
               b.boardname AS "Boardname", y.tag1 AS "Tag1", y.tag2 AS "Tag2", y.fromdate AS "FromDate",
               y.todate AS "ToDate", y.receipttypeid AS "ReceiptTypeID", r.receipttype AS "Receipttype",
               y.tdsrate AS "TDSRate", y.tdsexemptedamount AS "TDSExemptedAmount",
               y.tdspaidbyschool AS "TDSPaidBySchool", y.tdsdeducted AS "TDSDeducted", y.tag3 AS "Tag3",
               y.tag4 AS "Tag4", y.createdby AS "CreatedBy", y.createdate AS "CreateDate"
        FROM yearinterestrate y
        LEFT JOIN schoolyearboard yb ON yb.schoolyearboardid = y.schoolyearboardid
        LEFT JOIN board b ON b.boardid = yb.boardid
        LEFT JOIN receipttype r ON r.receipttypeid = y.receipttypeid
        WHERE (yearinterestrateid = 0 OR y.yearinterestrateid = yearinterestrateid)
          AND (coalesce(year, '') = '' OR y.year ILIKE '%' || year || '%')
          AND (coalesce(interestrate, 0) = 0 OR y.interestrate = interestrate)
          AND (schoolyearid = 0 OR y.schoolyearid = schoolyearid)
          AND (schoolyearboardid = 0 OR y.schoolyearboardid = schoolyearboardid)
          AND (tag1 = 0 OR y.tag1 = tag1)
          AND (coalesce(tag2, '') = '' OR y.tag2 = tag2)
          AND (receipttypeid = 0 OR y.receipttypeid = receipttypeid)
          AND (coalesce(tag3, '') = '' OR y.tag3 = tag3)
          AND (coalesce(tag4, '') = '' OR y.tag4 = tag4)
        ORDER BY y.fromdate, y.year) t));
END $$;

CREATE FUNCTION usp_sch_yearinterestrate_insert(year text, interestrate numeric, schoolyearid integer,
    schoolyearboardid integer, tag1 integer, tag2 text, createdby integer, fromdate timestamp, todate timestamp,
    receipttypeid tinyint, tdsrate numeric, tdsexemptedamount numeric, tdspaidbyschool boolean,
    tdsdeducted boolean, tag3 text, tag4 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO yearinterestrate AS y (year, interestrate, schoolyearid, schoolyearboardid, tag1, tag2, createdby,
        fromdate, todate, receipttypeid, tdsrate, tdsexemptedamount, tdspaidbyschool, tdsdeducted, tag3, tag4)
    VALUES (year, interestrate, schoolyearid, schoolyearboardid, tag1, tag2, createdby, fromdate, todate,
        nullif(receipttypeid, 0), tdsrate, tdsexemptedamount, tdspaidbyschool, tdsdeducted, tag3, tag4)
    RETURNING y.yearinterestrateid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_yearinterestrate_update(yearinterestrateid tinyint, year text, interestrate numeric,
    schoolyearid integer, schoolyearboardid integer, tag1 integer, tag2 text, createdby integer,
    fromdate timestamp, todate timestamp, receipttypeid tinyint, tdsrate numeric, tdsexemptedamount numeric,
    tdspaidbyschool boolean, tdsdeducted boolean, tag3 text, tag4 text)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE yearinterestrate AS y SET year = year, interestrate = interestrate,
        schoolyearid = schoolyearid, schoolyearboardid = schoolyearboardid, tag1 = tag1, tag2 = tag2,
        fromdate = fromdate, todate = todate, receipttypeid = nullif(receipttypeid, 0), tdsrate = tdsrate,
        tdsexemptedamount = tdsexemptedamount, tdspaidbyschool = tdspaidbyschool, tdsdeducted = tdsdeducted,
        tag3 = tag3, tag4 = tag4, modifydate = now()
    WHERE y.yearinterestrateid = yearinterestrateid RETURNING y.yearinterestrateid::bigint;
END $$;

-- CalculateInterestRateAmount: works out, as on a date (1900-01-01: today), the interest each rate period
-- gives on the receipts of its receipt type (TypeID 0: every rate's type) of the students the filter names
-- (their admissions of the school year): simple interest on the amount received for the days from the
-- receipt (or its clearance, ConsiderClearanceDate) to the end of the period, the date or the student's
-- leaving (ConsiderDeEnrollDate), less the tax deducted at source above the exempted amount. The figures
-- are kept in yearinterestamount, replacing earlier ones; returns 1.
CREATE FUNCTION usp_sch_yearinterestamount_insert(schoolyearid integer, schoolyearboardid integer,
    boardclassid integer, boardclassdivisionid integer, divisionid integer, typeid tinyint, admissionid bigint,
    studentid bigint, enrollmentno text, applicationno text, asondate timestamp, considerclearancedate boolean,
    considerdeenrolldate boolean)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE upto timestamp := CASE WHEN coalesce(asondate, '1900-01-01') = '1900-01-01' THEN now()::date
                               ELSE asondate END;
BEGIN
    INSERT INTO yearinterestamount AS ia (yearinterestrateid, feereceiptid, admissionid, asondate, fromdate, todate,
        days, principal, interestrate, interestamount, tdsamount, netamount)
    SELECT p.yearinterestrateid, p.feereceiptid, p.admissionid, upto, p.fromdate, p.todate, p.days, p.principal,
           p.interestrate, p.interest, p.tds, p.interest - CASE WHEN p.tdspaidbyschool THEN 0 ELSE p.tds END
    FROM (
        SELECT q.*, CASE WHEN q.tdsdeducted AND q.interest > q.tdsexemptedamount
                         THEN round(q.interest * q.tdsrate / 100, 2) ELSE 0 END AS tds
        FROM (
            SELECT w.*, (w.todate::date - w.fromdate::date) AS days,
                   round(w.principal * w.interestrate / 100 * (w.todate::date - w.fromdate::date) / 365, 2) AS interest
            FROM (
                SELECT y.yearinterestrateid, r.feereceiptid, a.admissionid, r.amountreceived AS principal,
                       y.interestrate, y.tdsrate, y.tdsexemptedamount, y.tdspaidbyschool, y.tdsdeducted,
                       greatest(y.fromdate, CASE WHEN considerclearancedate
                                                 THEN coalesce(r.instrumentclearancedate, r.receiptdate)
                                                 ELSE r.receiptdate END) AS fromdate,
                       least(y.todate, upto, CASE WHEN considerdeenrolldate THEN
                             (SELECT min(de.deenrolldate) FROM deenroll de
                              JOIN admission da ON da.admissionid = de.admissionid
                              WHERE da.studentid = a.studentid AND NOT de.enrolled) END) AS todate
                FROM admission a
                JOIN boardclass bc ON bc.boardclassid = a.boardclassid
                JOIN feereceipt r ON r.studentid = a.studentid
                                  OR r.admissionid IN (SELECT o.admissionid FROM admission o WHERE o.studentid = a.studentid)
                JOIN yearinterestrate y ON y.schoolyearid = a.schoolyearid
                                       AND y.schoolyearboardid IN (0, bc.schoolyearboardid)
                                       AND y.receipttypeid = r.receipttypeid
                WHERE a.admissionid IN (SELECT x.admissionid FROM sch_fees_admissions(schoolyearid, schoolyearboardid,
                                            boardclassid, boardclassdivisionid, divisionid, admissionid) x)
                  AND (typeid = 0 OR y.receipttypeid = typeid)
                  AND (studentid = 0 OR a.studentid = studentid)
                  AND (coalesce(enrollmentno, '') = '' OR a.enrollmentno = enrollmentno)
                  AND (coalesce(applicationno, '') = '' OR a.applicationno = applicationno)
                  AND NOT r.cancelledentry AND NOT r.checkbounce
            ) w
        ) q
        WHERE q.days > 0
    ) p
    ON CONFLICT (yearinterestrateid, feereceiptid) DO UPDATE SET admissionid = excluded.admissionid,
        asondate = excluded.asondate, fromdate = excluded.fromdate, todate = excluded.todate,
        days = excluded.days, principal = excluded.principal, interestrate = excluded.interestrate,
        interestamount = excluded.interestamount, tdsamount = excluded.tdsamount, netamount = excluded.netamount,
        createdate = now();
    RETURN 1;
END $$;

-- Route-stop fee templates ----------------------------------------------------------------------------

-- The stop of a route-stop fee template is entered by its name: an existing stop of that name (its
-- display name brought up to date), else a new one.
CREATE FUNCTION sch_fees_stop(stopname text, stopdisplayname text, isactive boolean, distanceinkmfromcenter numeric,
    timeinhourfromcenter numeric, sequencenumber integer, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    UPDATE stop AS s SET displayname = coalesce(nullif(stopdisplayname, ''), s.displayname), modifyby = createdby,
        modifydate = now()
    WHERE lower(s.stopname) = lower(trim(stopname)) RETURNING s.stopid INTO id;
    IF id IS NULL THEN
        INSERT INTO stop AS s (stopname, displayname, isactive, distanceinkmfromcenter, timeinhourfromcenter,
            sequencenumber, createdby)
        VALUES (trim(stopname), stopdisplayname, isactive, distanceinkmfromcenter, timeinhourfromcenter,
            sequencenumber, createdby)
        RETURNING s.stopid INTO id;
    END IF;
    RETURN id;
END $$;

-- A stop on a route with the fee template its students pay (FeeTemplateID 0: none yet; a stop twice on a
-- route: 2627).
CREATE FUNCTION usp_sch_routestopfeetemplate_insert(routeid integer, stopname text, stopdisplayname text,
    feetemplateid integer, remark text, isactive boolean, distanceinkmfromcenter numeric,
    timeinhourfromcenter numeric, sequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, createdby integer, OUT routestopfeetemplateid integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO routestopfeetemplate AS r (routeid, stopid, feetemplateid, remark, isactive, distanceinkmfromcenter,
        timeinhourfromcenter, sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    VALUES (routeid, sch_fees_stop(stopname, stopdisplayname, isactive, distanceinkmfromcenter,
                timeinhourfromcenter, sequencenumber, createdby),
        nullif(feetemplateid, 0), remark, isactive, distanceinkmfromcenter, timeinhourfromcenter, sequencenumber,
        tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    RETURNING r.routestopfeetemplateid INTO routestopfeetemplateid;
END $$;

CREATE FUNCTION usp_sch_routestopfeetemplate_update(routestopfeetemplateid integer, routeid integer,
    stopname text, stopdisplayname text, feetemplateid integer, remark text, isactive boolean,
    distanceinkmfromcenter numeric, timeinhourfromcenter numeric, sequencenumber integer, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE routestopfeetemplate AS r SET routeid = routeid,
        stopid = sch_fees_stop(stopname, stopdisplayname, isactive, distanceinkmfromcenter, timeinhourfromcenter,
                               sequencenumber, modifyby),
        feetemplateid = nullif(feetemplateid, 0), remark = remark, isactive = isactive,
        distanceinkmfromcenter = distanceinkmfromcenter, timeinhourfromcenter = timeinhourfromcenter,
        sequencenumber = sequencenumber, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3,
        tagfield4 = tagfield4, modifyby = modifyby, modifydate = now()
    WHERE r.routestopfeetemplateid = routestopfeetemplateid RETURNING r.routestopfeetemplateid;
END $$;

-- GetRouteStopFeetemplate: IsActive filters unless Showall; a From or To bound of 0 is open;
-- ShowUniqueFeeTemplate lists each fee template of the stops found once.
CREATE FUNCTION usp_sch_routestopfeetemplate_select(routestopfeetemplateid integer, routeid integer,
    stopid integer, feetemplateid integer, remark text, isactive boolean, showall boolean,
    fromdistanceinkmfromcenter numeric, todistanceinkmfromcenter numeric, fromtimeinhourfromcenter numeric,
    totimeinhourfromcenter numeric, fromsequencenumber integer, tosequencenumber integer, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer, showuniquefeetemplate boolean,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE found json;
BEGIN
    SELECT json_agg(t) INTO found FROM (
        SELECT r.routestopfeetemplateid AS "RouteStopFeetemplateID", r.routeid AS "RouteID",
               ro.routename AS "RouteName", r.stopid AS "StopID", s.stopname AS "StopName",
               s.displayname AS "StopDisplayName", r.feetemplateid AS "FeeTemplateID",
               f.name AS "FeeTemplateName", f.code AS "FeeTemplateCode", r.remark AS "Remark",
               r.isactive AS "IsActive", r.distanceinkmfromcenter AS "DistanceInKmFromCenter",
               r.timeinhourfromcenter AS "TimeInHourFromCenter", r.sequencenumber AS "SequenceNumber",
               r.tagfield1 AS "TagField1", r.tagfield2 AS "TagField2", r.tagfield3 AS "TagField3",
               r.tagfield4 AS "TagField4", r.createdby AS "CreatedBy", r.modifyby AS "ModifyBy"
        FROM routestopfeetemplate r
        JOIN route ro ON ro.routeid = r.routeid
        JOIN stop s ON s.stopid = r.stopid
        LEFT JOIN feetemplate f ON f.feetemplateid = r.feetemplateid
        WHERE (routestopfeetemplateid = 0 OR r.routestopfeetemplateid = routestopfeetemplateid)
          AND (routeid = 0 OR r.routeid = routeid)
          AND (stopid = 0 OR r.stopid = stopid)
          AND (feetemplateid = 0 OR r.feetemplateid = feetemplateid)
          AND (coalesce(remark, '') = '' OR r.remark ILIKE '%' || remark || '%')
          AND (showall OR r.isactive = isactive)
          AND (coalesce(fromdistanceinkmfromcenter, 0) = 0 OR r.distanceinkmfromcenter >= fromdistanceinkmfromcenter)
          AND (coalesce(todistanceinkmfromcenter, 0) = 0 OR r.distanceinkmfromcenter <= todistanceinkmfromcenter)
          AND (coalesce(fromtimeinhourfromcenter, 0) = 0 OR r.timeinhourfromcenter >= fromtimeinhourfromcenter)
          AND (coalesce(totimeinhourfromcenter, 0) = 0 OR r.timeinhourfromcenter <= totimeinhourfromcenter)
          AND (fromsequencenumber = 0 OR r.sequencenumber >= fromsequencenumber)
          AND (tosequencenumber = 0 OR r.sequencenumber <= tosequencenumber)
          AND (coalesce(tagfield1, '') = '' OR r.tagfield1 = tagfield1)
          AND (coalesce(tagfield2, '') = '' OR r.tagfield2 = tagfield2)
          AND (coalesce(tagfield3, '') = '' OR r.tagfield3 = tagfield3)
          AND (coalesce(tagfield4, '') = '' OR r.tagfield4 = tagfield4)
          AND (modifyby = 0 OR r.modifyby = modifyby)
        ORDER BY ro.sequencenumber, ro.routename, r.sequencenumber, s.stopname) t;
    IF showuniquefeetemplate THEN
        SELECT json_agg(u) INTO found FROM (
            SELECT DISTINCT ON (e."FeeTemplateID") e."FeeTemplateID", e."FeeTemplateName", e."FeeTemplateCode"
            FROM json_to_recordset(coalesce(found, '[]')) AS e("FeeTemplateID" integer, "FeeTemplateName" text,
                                                                "FeeTemplateCode" text)
            WHERE e."FeeTemplateID" IS NOT NULL
            ORDER BY e."FeeTemplateID") u;
    END IF;
    RETURN sch_xml('RouteStopFeetemplates', 'RouteStopFeetemplate', found);
END $$;

-- The route-stop fee template report of DefaultRpt (tblRouteStopFeeTemplate). Route, Stop and FeeTemplate
-- are lists of ids (or else a part of the name); the route, the stop and the row each filter on being active
-- unless their Showall; a From or To bound of 0 is open. FeeTemplatwiseStudentCount counts the students the
-- template is attached to, FeeTemplateAmount is its live lines' total, RouteDistanceInKM the route's
-- farthest stop. The students, vehicles and directions of the route are the transport area's (left empty;
-- RouteDirection filters nothing here).
CREATE FUNCTION usp_sch_routestopfeetemplate_rpt(routestopfeetemplateid integer, route text, stop text,
    feetemplate text, remark text, routeisactive boolean, routeshowall boolean, fromdistanceinkmfromcenter numeric,
    todistanceinkmfromcenter numeric, fromtimeinhourfromcenter numeric, totimeinhourfromcenter numeric,
    stopisactive boolean, stopshowall boolean, isactive boolean, showall boolean, fromsequencenumber integer,
    tosequencenumber integer, routedirection text, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, modifyby integer)
RETURNS TABLE ("RouteStopFeetemplateID" integer, "RouteID" integer, "StopID" integer, "FeeTemplateID" integer,
    "IsActive" text, "DistanceInKmFromCenter" numeric, "TimeInHourFromCenter" numeric, "SequenceNumber" integer,
    "Remark" varchar, "TagField1" varchar, "TagField2" varchar, "TagField3" varchar, "TagField4" varchar,
    "CreatedBy" integer, "ModifyBy" integer, "RouteName" varchar, "FeeTemplatwiseStudentCount" integer,
    "FeeTemplateAmount" numeric, "FeeTemplateName" varchar, "StopDisplayName" varchar, "StopName" varchar,
    "RouteDistanceInKM" numeric, "StudentID" bigint, "VehicleScheduleRouteDriverID" integer,
    "RouteDirection" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.routestopfeetemplateid, r.routeid, r.stopid, r.feetemplateid,
           CASE WHEN r.isactive THEN 'Yes' ELSE 'No' END, r.distanceinkmfromcenter, r.timeinhourfromcenter,
           r.sequencenumber, r.remark, r.tagfield1, r.tagfield2, r.tagfield3, r.tagfield4, r.createdby, r.modifyby,
           ro.routename,
           (SELECT count(*)::integer FROM feetemplatestudent fs WHERE fs.feetemplateid = r.feetemplateid AND NOT fs.detach),
           (SELECT coalesce(sum(d.amount), 0) FROM feetemplatedetail d
            WHERE d.feetemplateid = r.feetemplateid AND NOT d.cancelledentry),
           f.name, s.displayname, s.stopname,
           (SELECT max(x.distanceinkmfromcenter) FROM routestopfeetemplate x WHERE x.routeid = r.routeid),
           NULL::bigint, NULL::integer, NULL::varchar
    FROM routestopfeetemplate r
    JOIN route ro ON ro.routeid = r.routeid
    JOIN stop s ON s.stopid = r.stopid
    LEFT JOIN feetemplate f ON f.feetemplateid = r.feetemplateid
    WHERE (routestopfeetemplateid = 0 OR r.routestopfeetemplateid = routestopfeetemplateid)
      AND (coalesce(route, '') = '' OR CASE WHEN sch_fees_ids(route) <> '{}' THEN r.routeid = ANY (sch_fees_ids(route))
                                            ELSE ro.routename ILIKE '%' || route || '%' END)
      AND (coalesce(stop, '') = '' OR CASE WHEN sch_fees_ids(stop) <> '{}' THEN r.stopid = ANY (sch_fees_ids(stop))
                                           ELSE s.stopname ILIKE '%' || stop || '%' END)
      AND (coalesce(feetemplate, '') = '' OR CASE WHEN sch_fees_ids(feetemplate) <> '{}'
                                                  THEN r.feetemplateid = ANY (sch_fees_ids(feetemplate))
                                                  ELSE f.name ILIKE '%' || feetemplate || '%' END)
      AND (coalesce(remark, '') = '' OR r.remark ILIKE '%' || remark || '%')
      AND (routeshowall OR ro.isactive = routeisactive)
      AND (stopshowall OR s.isactive = stopisactive)
      AND (showall OR r.isactive = isactive)
      AND (coalesce(fromdistanceinkmfromcenter, 0) = 0 OR r.distanceinkmfromcenter >= fromdistanceinkmfromcenter)
      AND (coalesce(todistanceinkmfromcenter, 0) = 0 OR r.distanceinkmfromcenter <= todistanceinkmfromcenter)
      AND (coalesce(fromtimeinhourfromcenter, 0) = 0 OR r.timeinhourfromcenter >= fromtimeinhourfromcenter)
      AND (coalesce(totimeinhourfromcenter, 0) = 0 OR r.timeinhourfromcenter <= totimeinhourfromcenter)
      AND (fromsequencenumber = 0 OR r.sequencenumber >= fromsequencenumber)
      AND (tosequencenumber = 0 OR r.sequencenumber <= tosequencenumber)
      AND (coalesce(tagfield1, '') = '' OR r.tagfield1 = tagfield1)
      AND (coalesce(tagfield2, '') = '' OR r.tagfield2 = tagfield2)
      AND (coalesce(tagfield3, '') = '' OR r.tagfield3 = tagfield3)
      AND (coalesce(tagfield4, '') = '' OR r.tagfield4 = tagfield4)
      AND (modifyby = 0 OR r.modifyby = modifyby)
    ORDER BY ro.sequencenumber, ro.routename, r.sequencenumber, s.stopname;
END $$;
