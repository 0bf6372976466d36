-- Fees setup (SchoolService): fee types, collection schedules, fee templates with their lines, the classes
-- and students a template is attached to (with the fees each attached student is then to pay), single fee
-- components attached to a student, and the fee lists by class.
-- Selects read by ExecuteScalar return XML text (sch_xml), the root as the web method's fallback names it;
-- inserts return the new key; updates, cancels, detaches and deletes return the key of the row they changed
-- (no row when there was none: the data layer then says NullReturned). UserType and Search1-5 are taken
-- as the callers pass them and filter nothing. Arguments carry the SqlParameter names;
-- "#variable_conflict use_variable" lets them share names with columns, which are always written with
-- their table's alias.

-- Shared pieces ---------------------------------------------------------------------------------------

-- A comma list of ids ("1,2,3") as an array; blanks and anything that is not a number are left out.
CREATE FUNCTION sch_fees_ids(list text) RETURNS integer[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(trim(x)::integer), '{}')
    FROM unnest(string_to_array(coalesce($1, ''), ',')) x
    WHERE trim(x) ~ '^[0-9]{1,9}$'
$$;

-- The board classes a Boardclass filter names, "BoardID-ClassID,ClassID#BoardID-ClassID#..." (a board
-- with no class after it: all its classes), in a school year (0: any year).
CREATE FUNCTION sch_fees_boardclasses(schoolyearid integer, boardclass text) RETURNS TABLE (boardclassid integer)
LANGUAGE sql STABLE AS $$
    SELECT bc.boardclassid
    FROM unnest(string_to_array(coalesce($2, ''), '#')) g
    JOIN schoolyearboard yb ON trim(split_part(g, '-', 1)) ~ '^[0-9]{1,9}$'
                           AND yb.boardid = trim(split_part(g, '-', 1))::integer
    JOIN boardclass bc ON bc.schoolyearboardid = yb.schoolyearboardid
    WHERE ($1 = 0 OR yb.schoolyearid = $1)
      AND (sch_fees_ids(split_part(g, '-', 2)) = '{}' OR bc.classid = ANY (sch_fees_ids(split_part(g, '-', 2))))
$$;

-- The fees an attached template gives its student: one per live line of the template for the student's
-- type (a line of type 0 is for every type) that the attachment has not given yet. A new admission pays
-- the line's new-admission amount where it has one.
CREATE FUNCTION sch_fees_studentfees(feetemplatestudentid integer) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO studentfeeinfo (admissionid, schoolyearid, feetemplateid, feetemplatedetailid, feetemplatestudentid,
        feetypeid, collectionscheduleid, studenttypeid, amounttopay, foroptional, attachmentdate, createdby)
    SELECT s.admissionid, t.schoolyearid, t.feetemplateid, d.feetemplatedetailid, s.feetemplatestudentid,
           d.feetypeid, d.collectionscheduleid, coalesce(a.studenttypeid, 0),
           CASE WHEN a.newadmission AND d.newadmissionamount <> 0 THEN d.newadmissionamount ELSE d.amount END,
           t.optional, s.attachmentdate, s.createdby
    FROM feetemplatestudent s
    JOIN feetemplate t ON t.feetemplateid = s.feetemplateid
    JOIN feetemplatedetail d ON d.feetemplateid = t.feetemplateid AND NOT d.cancelledentry
    JOIN admission a ON a.admissionid = s.admissionid
    WHERE s.feetemplatestudentid = feetemplatestudentid AND NOT s.detach
      AND d.studenttypeid IN (0, coalesce(a.studenttypeid, 0))
      AND NOT EXISTS (SELECT 1 FROM studentfeeinfo f
                      WHERE f.feetemplatestudentid = s.feetemplatestudentid
                        AND f.feetemplatedetailid = d.feetemplatedetailid);
END $$;

-- Fee types -------------------------------------------------------------------------------------------

-- GetFeeType: Optional filters unless Showall.
CREATE FUNCTION usp_sch_feetype_select(feetypeid smallint, optional boolean, showall boolean, name text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feetypes', 'Feetype', (SELECT json_agg(t) FROM (
        SELECT f.feetypeid AS "FeetypeID", f.name AS "Name", f.optional AS "Optional",
               f.costcentercategory AS "CostCenterCategory", f.oh_costcenter AS "OH_CostCenter",
               f.tagfield1 AS "Tagfield1", f.tagfield2 AS "Tagfield2", f.tagfield3 AS "Tagfield3",
               f.tagfield4 AS "Tagfield4", f.tagfield5 AS "Tagfield5", f.createdby AS "CreatedBy",
               f.createdate AS "CreateDate", f.modifydate AS "ModifyDate"
        FROM feetype f
        WHERE (feetypeid = 0 OR f.feetypeid = feetypeid)
          AND (coalesce(name, '') = '' OR f.name ILIKE '%' || name || '%')
          AND (showall OR f.optional = optional)
        ORDER BY f.name) t));
END $$;

CREATE FUNCTION usp_sch_feetype_insert(name text, optional boolean, costcentercategory text, oh_costcenter text,
    createdby integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid smallint;
BEGIN
    INSERT INTO feetype AS f (name, optional, costcentercategory, oh_costcenter, createdby,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5)
    VALUES (name, optional, costcentercategory, oh_costcenter, createdby,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5)
    RETURNING f.feetypeid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_feetype_update(feetypeid smallint, name text, optional boolean, costcentercategory text,
    oh_costcenter text, createdby integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    tagfield5 text)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feetype AS f SET name = name, optional = optional, costcentercategory = costcentercategory,
        oh_costcenter = oh_costcenter, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3,
        tagfield4 = tagfield4, tagfield5 = tagfield5, modifydate = now()
    WHERE f.feetypeid = feetypeid RETURNING f.feetypeid;
END $$;

-- A fee type used by a template line or a student's fee stays (547).
CREATE FUNCTION usp_sch_feetype_delete(feetypeid smallint)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM feetype AS f WHERE f.feetypeid = feetypeid RETURNING f.feetypeid;
END $$;

-- Collection schedules --------------------------------------------------------------------------------

-- GetCollectionSchedule: a start date keeps the schedules starting on or after it, an end date those
-- ending on or before it (1900-01-01: no filter).
CREATE FUNCTION usp_sch_collectionschedule_select(collectionscheduleid integer, schoolyearid integer, name text,
    schedulestartdate timestamp, scheduleenddate timestamp, collectionstartdate timestamp,
    collectionenddate timestamp, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Collectionschedules', 'Collectionschedule', (SELECT json_agg(t) FROM (
        SELECT c.collectionscheduleid AS "CollectionscheduleID", c.schoolyearid AS "SchoolyearID",
               c.name AS "Name", c.schedulestartdate AS "Schedulestartdate", c.scheduleenddate AS "Scheduleenddate",
               c.collectionstartdate AS "Collectionstartdate", c.collectionenddate AS "Collectionenddate",
               c.fixed AS "SCfixed", c.createdby AS "CreatedBy", c.createdate AS "CreateDate",
               c.modifydate AS "ModifyDate"
        FROM collectionschedule c
        WHERE (collectionscheduleid = 0 OR c.collectionscheduleid = collectionscheduleid)
          AND (schoolyearid = 0 OR c.schoolyearid = schoolyearid)
          AND (coalesce(name, '') = '' OR c.name ILIKE '%' || name || '%')
          AND (coalesce(schedulestartdate, '1900-01-01') = '1900-01-01' OR c.schedulestartdate >= schedulestartdate)
          AND (coalesce(scheduleenddate, '1900-01-01') = '1900-01-01' OR c.scheduleenddate <= scheduleenddate)
          AND (coalesce(collectionstartdate, '1900-01-01') = '1900-01-01' OR c.collectionstartdate >= collectionstartdate)
          AND (coalesce(collectionenddate, '1900-01-01') = '1900-01-01' OR c.collectionenddate <= collectionenddate)
        ORDER BY c.schedulestartdate, c.name) t));
END $$;

CREATE FUNCTION usp_sch_collectionschedule_insert(schoolyearid integer, name text, schedulestartdate timestamp,
    scheduleenddate timestamp, collectionstartdate timestamp, collectionenddate timestamp, fixed boolean,
    createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO collectionschedule AS c (schoolyearid, name, schedulestartdate, scheduleenddate,
        collectionstartdate, collectionenddate, fixed, createdby)
    VALUES (schoolyearid, name, schedulestartdate, scheduleenddate, collectionstartdate, collectionenddate,
        fixed, createdby)
    RETURNING c.collectionscheduleid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_collectionschedule_update(collectionscheduleid integer, name text,
    schedulestartdate timestamp, scheduleenddate timestamp, collectionstartdate timestamp,
    collectionenddate timestamp, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE collectionschedule AS c SET name = name, schedulestartdate = schedulestartdate,
        scheduleenddate = scheduleenddate, collectionstartdate = collectionstartdate,
        collectionenddate = collectionenddate, modifydate = now()
    WHERE c.collectionscheduleid = collectionscheduleid RETURNING c.collectionscheduleid;
END $$;

-- A schedule that template lines fall due in stays (547).
CREATE FUNCTION usp_sch_collectionschedule_delete(collectionscheduleid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM collectionschedule AS c WHERE c.collectionscheduleid = collectionscheduleid
    RETURNING c.collectionscheduleid;
END $$;

-- Fee templates ---------------------------------------------------------------------------------------

-- GetFeeTemplate: Optional filters unless Showall; Amount is the sum of the template's live lines.
CREATE FUNCTION usp_sch_feetemplate_select(feetemplateid integer, code text, name text, schoolyearid integer,
    optional boolean, showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feetemplates', 'Feetemplate', (SELECT json_agg(t) FROM (
        SELECT f.feetemplateid AS "FeetemplateID", f.code AS "Code", f.name AS "Name",
               f.schoolyearid AS "SchoolyearID", f.optional AS "Optional",
               (SELECT coalesce(sum(d.amount), 0) FROM feetemplatedetail d
                WHERE d.feetemplateid = f.feetemplateid AND NOT d.cancelledentry) AS "Amount",
               f.tagfield1 AS "Tagfield1", f.tagfield2 AS "Tagfield2", f.tagfield3 AS "Tagfield3",
               f.tagfield4 AS "Tagfield4", f.tagfield5 AS "Tagfield5", f.createdby AS "CreatedBy",
               f.createdate AS "CreateDate", f.modifydate AS "ModifyDate"
        FROM feetemplate f
        WHERE (feetemplateid = 0 OR f.feetemplateid = feetemplateid)
          AND (coalesce(code, '') = '' OR f.code ILIKE '%' || code || '%')
          AND (coalesce(name, '') = '' OR f.name ILIKE '%' || name || '%')
          AND (schoolyearid = 0 OR f.schoolyearid = schoolyearid)
          AND (showall OR f.optional = optional)
        ORDER BY f.code) t));
END $$;

CREATE FUNCTION usp_sch_feetemplate_insert(code text, name text, schoolyearid integer, optional boolean,
    createdby integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO feetemplate AS f (code, name, schoolyearid, optional, createdby,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5)
    VALUES (code, name, schoolyearid, optional, createdby, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5)
    RETURNING f.feetemplateid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_feetemplate_update(feetemplateid integer, code text, name text, optional boolean,
    createdby integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feetemplate AS f SET code = code, name = name, optional = optional,
        tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
        tagfield5 = tagfield5, modifydate = now()
    WHERE f.feetemplateid = feetemplateid RETURNING f.feetemplateid;
END $$;

-- The template goes with its lines and class links; one attached to a student (or to a route stop)
-- stays (547).
CREATE FUNCTION usp_sch_feetemplate_delete(feetemplateid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM feetemplate AS f WHERE f.feetemplateid = feetemplateid RETURNING f.feetemplateid;
END $$;

-- Fee template lines ----------------------------------------------------------------------------------

-- GetFeeTemplateDetail: Fineable filters unless Showall; Showcancelledentry chooses cancelled or live
-- lines unless Showall_Cancelledentry; a student type keeps its own lines and those for every type.
CREATE FUNCTION usp_sch_feetemplatedetail_select(feetemplateid integer, feetypeid smallint,
    collectionscheduleid tinyint, studenttypeid smallint, fineable boolean, showall boolean,
    showcancelledentry boolean, showall_cancelledentry boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feetemplatedetails', 'Feetemplatedetail', (SELECT json_agg(t) FROM (
        SELECT d.feetemplatedetailid AS "FeetemplatedetailID", d.feetemplateid AS "FeetemplateID",
               f.code AS "Code", f.name AS "Feetemplate", d.feetypeid AS "FeetypeID", ft.name AS "Feetype",
               d.collectionscheduleid AS "CollectionscheduleID", c.name AS "Collectionschedule",
               d.studenttypeid AS "StudenttypeID", st.name AS "Studenttype", d.amount AS "Amount",
               d.newadmissionamount AS "Newadmissionamount", d.fineable AS "Fineable",
               d.fineamount AS "Fineamount", d.finepercentage AS "Finepercentage",
               d.fineinterval AS "Fineinterval", d.feegenerate AS "Feegenerate",
               d.feegeneratedebitaccount AS "Feegeneratedebitaccount",
               d.feegeneratecreditaccount AS "Feegeneratecreditaccount",
               d.collectiondebitaccount AS "Collectiondebitaccount",
               d.collectioncreditaccount AS "Collectioncreditaccount",
               d.costcentercategory AS "CostCenterCategory", d.oh_costcenter AS "OH_CostCenter",
               d.cancelledentry AS "Cancelledentry", d.createdby AS "CreatedBy", d.createdate AS "CreateDate"
        FROM feetemplatedetail d
        JOIN feetemplate f ON f.feetemplateid = d.feetemplateid
        JOIN feetype ft ON ft.feetypeid = d.feetypeid
        JOIN collectionschedule c ON c.collectionscheduleid = d.collectionscheduleid
        LEFT JOIN studenttype st ON st.studenttypeid = d.studenttypeid
        WHERE (feetemplateid = 0 OR d.feetemplateid = feetemplateid)
          AND (feetypeid = 0 OR d.feetypeid = feetypeid)
          AND (collectionscheduleid = 0 OR d.collectionscheduleid = collectionscheduleid)
          AND (studenttypeid = 0 OR d.studenttypeid IN (0, studenttypeid))
          AND (showall OR d.fineable = fineable)
          AND (showall_cancelledentry OR d.cancelledentry = showcancelledentry)
        ORDER BY f.code, c.schedulestartdate, c.name, ft.name) t));
END $$;

-- A new line is also a new fee of each student the template is attached to.
CREATE FUNCTION usp_sch_feetemplatedetail_insert(feetemplateid integer, feetypeid smallint,
    collectionscheduleid tinyint, studenttypeid smallint, amount numeric, newadmissionamount numeric,
    fineable boolean, fineamount numeric, finepercentage numeric, fineinterval tinyint, feegenerate tinyint,
    feegeneratedebitaccount text, feegeneratecreditaccount text, collectiondebitaccount text,
    collectioncreditaccount text, costcentercategory text, oh_costcenter text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO feetemplatedetail AS d (feetemplateid, feetypeid, collectionscheduleid, studenttypeid, amount,
        newadmissionamount, fineable, fineamount, finepercentage, fineinterval, feegenerate,
        feegeneratedebitaccount, feegeneratecreditaccount, collectiondebitaccount, collectioncreditaccount,
        costcentercategory, oh_costcenter, createdby)
    VALUES (feetemplateid, feetypeid, collectionscheduleid, studenttypeid, amount, newadmissionamount, fineable,
        fineamount, finepercentage, fineinterval, feegenerate <> 0, feegeneratedebitaccount,
        feegeneratecreditaccount, collectiondebitaccount, collectioncreditaccount, costcentercategory,
        oh_costcenter, createdby)
    RETURNING d.feetemplatedetailid INTO newid;
    PERFORM sch_fees_studentfees(s.feetemplatestudentid)
    FROM feetemplatestudent s WHERE s.feetemplateid = feetemplateid AND NOT s.detach;
    RETURN newid;
END $$;

-- The new amount also stands for the students' fees of the line that nothing has been received against.
CREATE FUNCTION usp_sch_feetemplatedetail_update(feetemplatedetailid integer, amount numeric,
    newadmissionamount numeric, fineable boolean, fineamount numeric, finepercentage numeric,
    fineinterval tinyint, feegenerate tinyint, feegeneratedebitaccount text, feegeneratecreditaccount text,
    collectiondebitaccount text, collectioncreditaccount text, costcentercategory text, oh_costcenter text,
    createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE studentfeeinfo AS f
    SET amounttopay = CASE WHEN a.newadmission AND newadmissionamount <> 0 THEN newadmissionamount ELSE amount END,
        modifydate = now()
    FROM admission a
    WHERE f.feetemplatedetailid = feetemplatedetailid AND a.admissionid = f.admissionid
      AND NOT f.cancelledentry AND f.amountreceived = 0
      AND NOT EXISTS (SELECT 1 FROM feereceiptdetail r WHERE r.studentfeeinfoid = f.studentfeeinfoid);
    RETURN QUERY UPDATE feetemplatedetail AS d SET amount = amount, newadmissionamount = newadmissionamount,
        fineable = fineable, fineamount = fineamount, finepercentage = finepercentage,
        fineinterval = fineinterval, feegenerate = feegenerate <> 0,
        feegeneratedebitaccount = feegeneratedebitaccount, feegeneratecreditaccount = feegeneratecreditaccount,
        collectiondebitaccount = collectiondebitaccount, collectioncreditaccount = collectioncreditaccount,
        costcentercategory = costcentercategory, oh_costcenter = oh_costcenter, modifydate = now()
    WHERE d.feetemplatedetailid = feetemplatedetailid RETURNING d.feetemplatedetailid;
END $$;

-- A cancelled line stays, marked, and so do the students' fees of it that something has been received
-- against; the others are cancelled with it.
CREATE FUNCTION usp_sch_feetemplatedetail_cancel(feetemplatedetailid integer, feetemplateid integer,
    createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE studentfeeinfo AS f SET cancelledentry = true, modifydate = now()
    WHERE f.feetemplatedetailid = feetemplatedetailid AND NOT f.cancelledentry AND f.amountreceived = 0
      AND NOT EXISTS (SELECT 1 FROM feereceiptdetail r WHERE r.studentfeeinfoid = f.studentfeeinfoid);
    RETURN QUERY UPDATE feetemplatedetail AS d SET cancelledentry = true, cancelledby = createdby,
        cancelleddate = now(), modifydate = now()
    WHERE d.feetemplatedetailid = feetemplatedetailid AND d.feetemplateid = feetemplateid
    RETURNING d.feetemplatedetailid;
END $$;

-- UpdateFeeTemplateDetailAccount: the accounts and cost centres of a line.
CREATE FUNCTION usp_sch_feetemplatedetail_update_account(feetemplatedetailid integer, feegenerate tinyint,
    feegeneratedebitaccount text, feegeneratecreditaccount text, collectiondebitaccount text,
    collectioncreditaccount text, costcentercategory text, oh_costcenter text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE feetemplatedetail AS d SET feegenerate = feegenerate <> 0,
        feegeneratedebitaccount = feegeneratedebitaccount, feegeneratecreditaccount = feegeneratecreditaccount,
        collectiondebitaccount = collectiondebitaccount, collectioncreditaccount = collectioncreditaccount,
        costcentercategory = costcentercategory, oh_costcenter = oh_costcenter, modifydate = now()
    WHERE d.feetemplatedetailid = feetemplatedetailid RETURNING d.feetemplatedetailid;
END $$;

-- Templates of classes --------------------------------------------------------------------------------

-- GetFeeTemplateClass: the classes a template is offered to (SchoolyearID: the template's year).
CREATE FUNCTION usp_sch_feetemplateclass_select(feetemplateclassid integer, feetemplateid integer,
    schoolyearid integer, schoolyearboardid integer, boardclassid integer, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feetemplateclasses', 'Feetemplateclass', (SELECT json_agg(t) FROM (
        SELECT fc.feetemplateclassid AS "FeetemplateclassID", fc.feetemplateid AS "FeetemplateID",
               f.code AS "Code", f.name AS "Name", f.optional AS "Optional", f.schoolyearid AS "SchoolyearID",
               fc.boardclassid AS "BoardclassID", bc.schoolyearboardid AS "SchoolyearboardID",
               b.boardid AS "BoardID", b.boardname AS "Boardname", c.classid AS "ClassID",
               c.classname AS "Classname", fc.createdby AS "CreatedBy", fc.createdate AS "CreateDate"
        FROM feetemplateclass fc
        JOIN feetemplate f ON f.feetemplateid = fc.feetemplateid
        JOIN boardclass bc ON bc.boardclassid = fc.boardclassid
        JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = yb.boardid
        JOIN class c ON c.classid = bc.classid
        WHERE (feetemplateclassid = 0 OR fc.feetemplateclassid = feetemplateclassid)
          AND (feetemplateid = 0 OR fc.feetemplateid = feetemplateid)
          AND (schoolyearid = 0 OR f.schoolyearid = schoolyearid)
          AND (schoolyearboardid = 0 OR bc.schoolyearboardid = schoolyearboardid)
          AND (boardclassid = 0 OR fc.boardclassid = boardclassid)
        ORDER BY f.code, yb.sequenceno, b.boardname, bc.sequenceno, c.classname) t));
END $$;

CREATE FUNCTION usp_sch_feetemplateclass_insert(feetemplateid integer, boardclassid integer, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO feetemplateclass AS fc (feetemplateid, boardclassid, createdby)
    VALUES (feetemplateid, boardclassid, createdby)
    RETURNING fc.feetemplateclassid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_feetemplateclass_delete(feetemplateclassid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM feetemplateclass AS fc WHERE fc.feetemplateclassid = feetemplateclassid
    RETURNING fc.feetemplateclassid;
END $$;

-- Templates of students -------------------------------------------------------------------------------

-- The admissions a filter names: by school year, board of the year, board class, board class division
-- or division (the division the admission sits in now) and admission.
CREATE FUNCTION sch_fees_admissions(schoolyearid integer, schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint)
RETURNS TABLE (admissionid bigint) LANGUAGE sql STABLE AS $$
    SELECT a.admissionid
    FROM admission a
    JOIN boardclass bc ON bc.boardclassid = a.boardclassid
    WHERE ($1 = 0 OR a.schoolyearid = $1)
      AND ($2 = 0 OR bc.schoolyearboardid = $2)
      AND ($3 = 0 OR a.boardclassid = $3)
      AND (($4 = 0 AND $5 = 0) OR EXISTS (
            SELECT 1 FROM admissiondivision ad
            JOIN boardclassdivision bd ON bd.boardclassdivisionid = ad.boardclassdivisionid
            WHERE ad.admissionid = a.admissionid AND ad.isactive
              AND ($4 = 0 OR ad.boardclassdivisionid = $4) AND ($5 = 0 OR bd.divisionid = $5)))
      AND ($6 = 0 OR a.admissionid = $6)
$$;

-- GetStudentFeeTemplate: for each admission the filter names, the templates offered to its class or
-- attached to it, with whether (and since when) each is attached.
CREATE FUNCTION usp_sch_studentfeetemplate_select(admissionid bigint, feetemplateid integer, schoolyearid integer,
    schoolyearboardid integer, boardclassid integer, boardclassdivisionid integer, divisionid integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Studentfeetemplates', 'Studentfeetemplate', (SELECT json_agg(t) FROM (
        SELECT a.admissionid AS "AdmissionID", a.studentid AS "StudentID", a.enrollmentno AS "EnrollmentNo",
               a.applicationno AS "ApplicationNo", s.firstname AS "Firstname", s.lastname AS "Lastname",
               a.boardclassid AS "BoardclassID", f.feetemplateid AS "FeetemplateID", f.code AS "Code",
               f.name AS "Name", f.optional AS "Optional", fs.feetemplatestudentid IS NOT NULL AS "Attached",
               fs.feetemplatestudentid AS "FeetemplatestudentID", fs.attachmentdate AS "Attachmentdate"
        FROM admission a
        JOIN student s ON s.studentid = a.studentid
        JOIN feetemplate f ON f.schoolyearid = a.schoolyearid
        LEFT JOIN feetemplatestudent fs ON fs.feetemplateid = f.feetemplateid AND fs.admissionid = a.admissionid
                                       AND NOT fs.detach
        WHERE a.admissionid IN (SELECT x.admissionid FROM sch_fees_admissions(schoolyearid, schoolyearboardid,
                                    boardclassid, boardclassdivisionid, divisionid, admissionid) x)
          AND (feetemplateid = 0 OR f.feetemplateid = feetemplateid)
          AND (fs.feetemplatestudentid IS NOT NULL OR EXISTS (
                SELECT 1 FROM feetemplateclass fc
                WHERE fc.feetemplateid = f.feetemplateid AND fc.boardclassid = a.boardclassid))
        ORDER BY s.firstname, s.lastname, a.admissionid, f.code) t));
END $$;

-- GetFeeTemplateStudent: the attachments of templates to students (detached ones too, marked).
CREATE FUNCTION usp_sch_feetemplatestudent_select(feetemplatestudentid integer, feetemplateid integer,
    schoolyearid integer, schoolyearboardid integer, boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feetemplatestudentes', 'Feetemplatestudent', (SELECT json_agg(t) FROM (
        SELECT fs.feetemplatestudentid AS "FeetemplatestudentID", fs.feetemplateid AS "FeetemplateID",
               f.code AS "Code", f.name AS "Feetemplate", f.optional AS "Optional",
               fs.admissionid AS "AdmissionID", a.studentid AS "StudentID", a.enrollmentno AS "EnrollmentNo",
               a.applicationno AS "ApplicationNo", s.firstname AS "Firstname", s.lastname AS "Lastname",
               a.boardclassid AS "BoardclassID", fs.attachmentdate AS "Attachmentdate", fs.detach AS "Detach",
               fs.detachmentdate AS "Detachmentdate",
               (SELECT coalesce(sum(i.amounttopay), 0) FROM studentfeeinfo i
                WHERE i.feetemplatestudentid = fs.feetemplatestudentid AND NOT i.cancelledentry) AS "Amounttopay",
               fs.createdby AS "CreatedBy", fs.createdate AS "CreateDate"
        FROM feetemplatestudent fs
        JOIN feetemplate f ON f.feetemplateid = fs.feetemplateid
        JOIN admission a ON a.admissionid = fs.admissionid
        JOIN student s ON s.studentid = a.studentid
        WHERE (feetemplatestudentid = 0 OR fs.feetemplatestudentid = feetemplatestudentid)
          AND (feetemplateid = 0 OR fs.feetemplateid = feetemplateid)
          AND a.admissionid IN (SELECT x.admissionid FROM sch_fees_admissions(schoolyearid, schoolyearboardid,
                                    boardclassid, boardclassdivisionid, divisionid, admissionid) x)
        ORDER BY f.code, s.firstname, s.lastname, fs.feetemplatestudentid) t));
END $$;

-- Attaching a template gives the student its fees (a template attached twice: 2627).
CREATE FUNCTION usp_sch_feetemplatestudent_insert(feetemplateid integer, admissionid bigint,
    attachmentdate timestamp, createdby integer, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO feetemplatestudent AS fs (feetemplateid, admissionid, attachmentdate, createdby)
    VALUES (feetemplateid, admissionid, attachmentdate, createdby)
    RETURNING fs.feetemplatestudentid INTO newid;
    PERFORM sch_fees_studentfees(newid);
    RETURN newid;
END $$;

-- Detaching ends the attachment on the date: the fees of schedules starting after it that nothing has
-- been received against are cancelled.
CREATE FUNCTION usp_sch_feetemplatestudent_detach(feetemplatestudentid integer, detachmentdate timestamp)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE studentfeeinfo AS f SET cancelledentry = true, modifydate = now()
    FROM collectionschedule c
    WHERE f.feetemplatestudentid = feetemplatestudentid AND c.collectionscheduleid = f.collectionscheduleid
      AND c.schedulestartdate > detachmentdate AND NOT f.cancelledentry AND f.amountreceived = 0
      AND NOT EXISTS (SELECT 1 FROM feereceiptdetail r WHERE r.studentfeeinfoid = f.studentfeeinfoid);
    RETURN QUERY UPDATE feetemplatestudent AS fs SET detach = true, detachmentdate = detachmentdate,
        modifydate = now()
    WHERE fs.feetemplatestudentid = feetemplatestudentid RETURNING fs.feetemplatestudentid;
END $$;

-- Deleting an attachment takes its fees with it; one with a fee received against stays (547).
CREATE FUNCTION usp_sch_feetemplatestudent_delete(feetemplatestudentid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM feetemplatestudent AS fs WHERE fs.feetemplatestudentid = feetemplatestudentid
    RETURNING fs.feetemplatestudentid;
END $$;

-- Feecomponantstudent_Attach: one fee component of a student, a template line's or a fee type's own
-- (StudentfeeinfoID 0: a new one; else that fee is changed). A school year of 0 is the admission's.
CREATE FUNCTION usp_sch_feecomponantstudent_insert(feetemplateid integer, admissionid bigint,
    attachmentdate timestamp, foroptional boolean, createdby integer, studenttypeid integer,
    collectionscheduleid integer, feetypeid smallint, amounttopay numeric, feetemplatedetailid integer,
    schoolyearid integer, studentfeeinfoid integer, amountreceived numeric, fineamount numeric,
    finereceived numeric, cancelledentry integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    IF studentfeeinfoid <> 0 THEN
        UPDATE studentfeeinfo AS f SET amounttopay = amounttopay, amountreceived = amountreceived,
            fineamount = fineamount, finereceived = finereceived, foroptional = foroptional,
            cancelledentry = cancelledentry <> 0, modifydate = now()
        WHERE f.studentfeeinfoid = studentfeeinfoid RETURNING f.studentfeeinfoid INTO newid;
        RETURN newid;
    END IF;
    INSERT INTO studentfeeinfo AS f (admissionid, schoolyearid, feetemplateid, feetemplatedetailid, feetypeid,
        collectionscheduleid, studenttypeid, amounttopay, amountreceived, fineamount, finereceived, foroptional,
        attachmentdate, cancelledentry, createdby)
    SELECT a.admissionid, CASE WHEN schoolyearid = 0 THEN a.schoolyearid ELSE schoolyearid END,
           nullif(feetemplateid, 0), nullif(feetemplatedetailid, 0), feetypeid, collectionscheduleid,
           studenttypeid, amounttopay, amountreceived, fineamount, finereceived, foroptional, attachmentdate,
           cancelledentry <> 0, createdby
    FROM admission a WHERE a.admissionid = admissionid
    RETURNING f.studentfeeinfoid INTO newid;
    IF newid IS NULL THEN
        RAISE EXCEPTION '547: no admission %', admissionid;
    END IF;
    RETURN newid;
END $$;

-- Fee lists by class ----------------------------------------------------------------------------------

-- The pairs of board class and template of a school year that the fee lists show: board classes the
-- Boardclass filter names ('': all), templates attached to the class (ShowMapped) or not (ShowUnMapped),
-- normal (ShowNormal) or optional (ShowOptional); a pair of flags both false filters nothing.
CREATE FUNCTION sch_fees_classtemplates(schoolyearid integer, boardclass text, showmapped boolean,
    showunmapped boolean, shownormal boolean, showoptional boolean)
RETURNS TABLE (boardclassid integer, feetemplateid integer, mapped boolean) LANGUAGE sql STABLE AS $$
    SELECT bc.boardclassid, f.feetemplateid, m.mapped
    FROM boardclass bc
    JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
    JOIN feetemplate f ON f.schoolyearid = yb.schoolyearid
    CROSS JOIN LATERAL (SELECT EXISTS (SELECT 1 FROM feetemplateclass fc WHERE fc.feetemplateid = f.feetemplateid
                                       AND fc.boardclassid = bc.boardclassid) AS mapped) m
    WHERE ($1 = 0 OR yb.schoolyearid = $1)
      AND (coalesce($2, '') = '' OR bc.boardclassid IN (SELECT x.boardclassid FROM sch_fees_boardclasses($1, $2) x))
      AND ((NOT $3 AND NOT $4) OR ($3 AND m.mapped) OR ($4 AND NOT m.mapped))
      AND ((NOT $5 AND NOT $6) OR ($5 AND NOT f.optional) OR ($6 AND f.optional))
$$;

-- feetemplate_feeslist: the fee lines of each class's templates (StudentType: a list of student type ids
-- keeping their lines and those for every type); ShowOnlyFeeTemplates gives one row per template with its
-- total. UserID filters nothing.
CREATE FUNCTION usp_sch_feetemplateclass_feeslist(schoolyearid integer, userid integer, boardclass text,
    showmapped boolean, showunmapped boolean, shownormal boolean, showoptional boolean,
    showonlyfeetemplates boolean, studenttype text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feeslist', 'Fees', (SELECT json_agg(t) FROM (
        SELECT p.boardclassid AS "BoardclassID", b.boardname AS "Boardname", c.classname AS "Classname",
               f.feetemplateid AS "FeetemplateID", f.code AS "Code", f.name AS "Feetemplate",
               f.optional AS "Optional", p.mapped AS "Mapped",
               CASE WHEN NOT showonlyfeetemplates THEN d.feetemplatedetailid END AS "FeetemplatedetailID",
               CASE WHEN NOT showonlyfeetemplates THEN d.feetypeid END AS "FeetypeID",
               CASE WHEN NOT showonlyfeetemplates THEN ft.name END AS "Feetype",
               CASE WHEN NOT showonlyfeetemplates THEN d.collectionscheduleid END AS "CollectionscheduleID",
               CASE WHEN NOT showonlyfeetemplates THEN cs.name END AS "Collectionschedule",
               CASE WHEN NOT showonlyfeetemplates THEN d.studenttypeid END AS "StudenttypeID",
               sum(coalesce(d.amount, 0)) AS "Amount", sum(coalesce(d.newadmissionamount, 0)) AS "Newadmissionamount"
        FROM sch_fees_classtemplates(schoolyearid, boardclass, showmapped, showunmapped, shownormal, showoptional) p
        JOIN feetemplate f ON f.feetemplateid = p.feetemplateid
        JOIN boardclass bc ON bc.boardclassid = p.boardclassid
        JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = yb.boardid
        JOIN class c ON c.classid = bc.classid
        LEFT JOIN feetemplatedetail d ON d.feetemplateid = f.feetemplateid AND NOT d.cancelledentry
              AND (sch_fees_ids(studenttype) = '{}' OR d.studenttypeid = 0
                   OR d.studenttypeid = ANY (sch_fees_ids(studenttype)))
        LEFT JOIN feetype ft ON ft.feetypeid = d.feetypeid
        LEFT JOIN collectionschedule cs ON cs.collectionscheduleid = d.collectionscheduleid
        GROUP BY 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, yb.sequenceno, bc.sequenceno,
                 CASE WHEN NOT showonlyfeetemplates THEN cs.schedulestartdate END
        ORDER BY yb.sequenceno, b.boardname, bc.sequenceno, c.classname, f.code,
                 CASE WHEN NOT showonlyfeetemplates THEN cs.schedulestartdate END, 13, 11) t));
END $$;

-- getFeeschedulelist: what each class's templates ask in each collection schedule (StudentType as in the
-- fees list). UserID filters nothing.
CREATE FUNCTION usp_sch_feeschedulelist_select(schoolyearid integer, userid integer, boardclass text,
    showmapped boolean, showunmapped boolean, shownormal boolean, showoptional boolean, studenttype text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feeslist', 'Schedule', (SELECT json_agg(t) FROM (
        SELECT p.boardclassid AS "BoardclassID", b.boardname AS "Boardname", c.classname AS "Classname",
               f.feetemplateid AS "FeetemplateID", f.code AS "Code", f.name AS "Feetemplate",
               f.optional AS "Optional", p.mapped AS "Mapped", cs.collectionscheduleid AS "CollectionscheduleID",
               cs.name AS "Collectionschedule", cs.schedulestartdate AS "Schedulestartdate",
               cs.scheduleenddate AS "Scheduleenddate", cs.collectionstartdate AS "Collectionstartdate",
               cs.collectionenddate AS "Collectionenddate", sum(d.amount) AS "Amount",
               sum(d.newadmissionamount) AS "Newadmissionamount"
        FROM sch_fees_classtemplates(schoolyearid, boardclass, showmapped, showunmapped, shownormal, showoptional) p
        JOIN feetemplate f ON f.feetemplateid = p.feetemplateid
        JOIN boardclass bc ON bc.boardclassid = p.boardclassid
        JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = yb.boardid
        JOIN class c ON c.classid = bc.classid
        JOIN feetemplatedetail d ON d.feetemplateid = f.feetemplateid AND NOT d.cancelledentry
              AND (sch_fees_ids(studenttype) = '{}' OR d.studenttypeid = 0
                   OR d.studenttypeid = ANY (sch_fees_ids(studenttype)))
        JOIN collectionschedule cs ON cs.collectionscheduleid = d.collectionscheduleid
        GROUP BY 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, yb.sequenceno, bc.sequenceno
        ORDER BY yb.sequenceno, b.boardname, bc.sequenceno, c.classname, f.code, cs.schedulestartdate, cs.name) t));
END $$;

-- GetFeeTemplate_forAttach: the live lines of the year's templates that are not attached to the board
-- class (or to any class of the board of the year) yet, to attach to students one by one; a student
-- type keeps its lines and those for every type; Optional filters unless Showall.
CREATE FUNCTION usp_sch_feetemplate_select_forattach(feetemplateid integer, schoolyearid integer,
    schoolyearboardid integer, boardclassid integer, studenttypeid smallint, optional boolean, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Feetemplatestudent', 'Feetemplatedetail', (SELECT json_agg(t) FROM (
        SELECT f.feetemplateid AS "FeetemplateID", f.code AS "Code", f.name AS "Feetemplate",
               f.optional AS "Optional", f.schoolyearid AS "SchoolyearID",
               d.feetemplatedetailid AS "FeetemplatedetailID", d.feetypeid AS "FeetypeID", ft.name AS "Feetype",
               d.collectionscheduleid AS "CollectionscheduleID", cs.name AS "Collectionschedule",
               d.studenttypeid AS "StudenttypeID", d.amount AS "Amount", d.newadmissionamount AS "Newadmissionamount"
        FROM feetemplate f
        JOIN feetemplatedetail d ON d.feetemplateid = f.feetemplateid AND NOT d.cancelledentry
        JOIN feetype ft ON ft.feetypeid = d.feetypeid
        JOIN collectionschedule cs ON cs.collectionscheduleid = d.collectionscheduleid
        WHERE (feetemplateid = 0 OR f.feetemplateid = feetemplateid)
          AND (schoolyearid = 0 OR f.schoolyearid = schoolyearid)
          AND (boardclassid = 0 OR NOT EXISTS (SELECT 1 FROM feetemplateclass fc
                WHERE fc.feetemplateid = f.feetemplateid AND fc.boardclassid = boardclassid))
          AND (schoolyearboardid = 0 OR NOT EXISTS (SELECT 1 FROM feetemplateclass fc
                JOIN boardclass bc ON bc.boardclassid = fc.boardclassid
                WHERE fc.feetemplateid = f.feetemplateid AND bc.schoolyearboardid = schoolyearboardid))
          AND (studenttypeid = 0 OR d.studenttypeid IN (0, studenttypeid))
          AND (showall OR f.optional = optional)
        ORDER BY f.code, cs.schedulestartdate, cs.name, ft.name) t));
END $$;
