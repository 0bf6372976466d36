-- Curriculum: plans of a division subject with their topics, the users working on a plan, the planned dates
-- each tracker sets for a topic in a division, feedback types and values and the feedback given on a topic,
-- and the curriculum reports of DefaultRpt. Same conventions as 051 (selects return XML text, inserts the
-- new key, updates and deletes the key of the row they changed).
-- Boardclass, Subject and Planstr are comma lists of BoardclassIDs, SubjectIDs and CurriculumPlanIDs (all
-- when empty); UserID (when not 0) keeps the plans that user works on.

-- The plans with their division subject, for the selects and reports below.
CREATE VIEW exam_curriculumplan AS
SELECT cp.*, ds.subjectid, s.subjectname, ds.boardclassdivisionid, bcd.boardclassid, bcd.divisionid,
       d.divisionname AS division, c.classname AS class, b.boardname AS board
FROM curriculumplan cp
JOIN divisionsubject ds ON ds.divisionsubjectid = cp.divisionsubjectid
JOIN subject s ON s.subjectid = ds.subjectid
JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ds.boardclassdivisionid
JOIN division d ON d.divisionid = bcd.divisionid
JOIN boardclass bc ON bc.boardclassid = bcd.boardclassid
JOIN class c ON c.classid = bc.classid
JOIN schoolyearboard syb ON syb.schoolyearboardid = bc.schoolyearboardid
JOIN board b ON b.boardid = syb.boardid;

-- Whether a plan passes the UserID, Boardclass, Subject and Planstr filters.
CREATE FUNCTION exam_plan_chosen(p exam_curriculumplan, p_userid bigint, p_boardclass text, p_subject text,
    p_planstr text)
RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT (p_userid = 0 OR EXISTS (SELECT 1 FROM curriculumplanuser u
                                    WHERE u.curriculumplanid = p.curriculumplanid AND u.userid = p_userid))
       AND (exam_ids(p_boardclass) = '{}' OR p.boardclassid::text = ANY (exam_ids(p_boardclass)))
       AND (exam_ids(p_subject) = '{}' OR p.subjectid::text = ANY (exam_ids(p_subject)))
       AND (exam_ids(p_planstr) = '{}' OR p.curriculumplanid::text = ANY (exam_ids(p_planstr)))
$$;

-- Topic types ------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_curriculumtopictype_select(curriculumtopictypeid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumTopicType', 'TopicType', (SELECT json_agg(t) FROM (
        SELECT tt.curriculumtopictypeid AS "CurriculumTopicTypeID", tt.typename AS "Typename"
        FROM curriculumtopictype tt
        WHERE (curriculumtopictypeid = 0 OR tt.curriculumtopictypeid = curriculumtopictypeid)
        ORDER BY tt.curriculumtopictypeid) t));
END $$;

-- Plans ------------------------------------------------------------------------------------------------

-- GetCurriculumPlan: IsActive filters unless Showall.
CREATE FUNCTION usp_sch_curriculumplan_masterselect(userid integer, curriculumplanid integer, boardclass text,
    subject text, planname text, description text, isactive boolean, createdby integer, modifiedby integer,
    showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumPlans', 'CurriculumPlanInfo', (SELECT json_agg(t) FROM (
        SELECT p.curriculumplanid AS "CurriculumPlanID", p.divisionsubjectid AS "DivisionSubjectID",
               p.planname AS "PlanName", p.description AS "Description", p.isactive AS "IsActive",
               p.boardclassid AS "BoardclassID", p.boardclassdivisionid AS "BoardclassdivisionID",
               p.divisionid AS "DivisionID", p.board AS "Board", p.class AS "Boardclass", p.division AS "Division",
               p.subjectid AS "SubjectID", p.subjectname AS "Subject", p.createdby AS "CreatedBy",
               p.modifiedby AS "ModifiedBy", p.createdate AS "CreateDate", p.modifydate AS "ModifyDate",
               (SELECT count(*) FROM curriculumtopic tp WHERE tp.curriculumplanid = p.curriculumplanid) AS "Topics"
        FROM exam_curriculumplan p
        WHERE exam_plan_chosen(p, userid, boardclass, subject, '')
          AND (curriculumplanid = 0 OR p.curriculumplanid = curriculumplanid)
          AND (coalesce(planname, '') = '' OR p.planname ILIKE '%' || planname || '%')
          AND (coalesce(description, '') = '' OR p.description ILIKE '%' || description || '%')
          AND (showall OR p.isactive = isactive)
          AND (createdby = 0 OR p.createdby = createdby)
          AND (modifiedby = 0 OR p.modifiedby = modifiedby)
        ORDER BY p.board, p.class, p.division, p.subjectname, p.planname) t));
END $$;

CREATE FUNCTION usp_sch_curriculumplan_insert(divisionsubjectid bigint, planname text, description text,
    isactive boolean, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO curriculumplan AS cp (divisionsubjectid, planname, description, isactive, createdby)
    VALUES (divisionsubjectid, planname, description, coalesce(isactive, true), createdby)
    RETURNING cp.curriculumplanid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_curriculumplan_update(curriculumplanid integer, planname text, description text,
    isactive boolean, modifiedby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE curriculumplan AS cp SET planname = planname, description = description,
        isactive = coalesce(isactive, true), modifiedby = modifiedby, modifydate = now()
    WHERE cp.curriculumplanid = curriculumplanid RETURNING cp.curriculumplanid;
END $$;

-- A plan goes with its topics, users, trackers and feedback.
CREATE FUNCTION usp_sch_curriculumplan_delete(curriculumplanid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM curriculumplan AS cp WHERE cp.curriculumplanid = curriculumplanid
        RETURNING cp.curriculumplanid;
END $$;

-- Topics -----------------------------------------------------------------------------------------------

-- The topics of the chosen plans as rows (shared by the topic select, the date update and the report).
CREATE FUNCTION exam_topic_rows(p_userid bigint, p_boardclass text, p_subject text, p_planstr text,
    p_curriculumtopicid integer, p_topicname text, p_topiclevel integer, p_isactive boolean, p_type integer,
    p_description text, p_modifiedby integer, p_showall boolean, p_fromstartdate timestamp,
    p_tostartdate timestamp, p_fromsequenceno integer, p_tosequenceno integer)
RETURNS SETOF curriculumtopic LANGUAGE sql STABLE AS $$
    SELECT tp.*
    FROM curriculumtopic tp
    JOIN exam_curriculumplan p ON p.curriculumplanid = tp.curriculumplanid
    WHERE exam_plan_chosen(p, p_userid, p_boardclass, p_subject, p_planstr)
      AND (p_curriculumtopicid = 0 OR tp.curriculumtopicid = p_curriculumtopicid)
      AND (coalesce(p_topicname, '') = '' OR tp.topicname ILIKE '%' || p_topicname || '%')
      AND (coalesce(p_topiclevel, 0) = 0 OR tp.topiclevel = p_topiclevel)
      AND (p_showall OR tp.isactive = p_isactive)
      AND (coalesce(p_type, 0) = 0 OR tp.type = p_type)
      AND (coalesce(p_description, '') = '' OR tp.description ILIKE '%' || p_description || '%')
      AND (coalesce(p_modifiedby, 0) = 0 OR tp.modifiedby = p_modifiedby)
      AND (coalesce(p_fromstartdate, '1900-01-01') = '1900-01-01' OR tp.startdate >= p_fromstartdate)
      AND (coalesce(p_tostartdate, '1900-01-01') = '1900-01-01' OR tp.startdate < p_tostartdate + interval '1 day')
      AND (coalesce(p_fromsequenceno, 0) = 0 OR tp.sequenceno >= p_fromsequenceno)
      AND (coalesce(p_tosequenceno, 0) = 0 OR tp.sequenceno <= p_tosequenceno)
$$;

-- The topics as XML, plan by plan in sequence.
CREATE FUNCTION exam_topic_xml(topicids integer[])
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('CurriculumTopics', 'CurriculumTopicInfo', (SELECT json_agg(t) FROM (
        SELECT tp.curriculumtopicid AS "CurriculumTopicID", tp.curriculumplanid AS "CurriculumPlanID",
               p.planname AS "PlanName", p.board AS "Board", p.class AS "Boardclass", p.division AS "Division",
               p.subjectname AS "Subject", tp.topicname AS "TopicName", tp.sequenceno AS "SequenceNo",
               tp.topiclevel AS "TopicLevel", tp.isactive AS "IsActive", tp.type AS "Type",
               tt.typename AS "Typename", tp.description AS "Description", tp.startdate AS "StartDate",
               tp.enddate AS "EndDate", tp.lectures AS "Lectures", tp.eventid AS "EventID",
               tp.eventdetailid AS "EventdetailID", tp.activeevent AS "ActiveEvent", tp.trackable AS "Trackable",
               tp.display AS "Display", tp.eventtag AS "EventTag", tp.tagfield1 AS "Tagfield1",
               tp.tagfield2 AS "Tagfield2", tp.tagfield3 AS "Tagfield3", tp.tagfield4 AS "Tagfield4",
               tp.tagfield5 AS "Tagfield5", tp.tagfield6 AS "Tagfield6", tp.tagfield7 AS "Tagfield7",
               tp.tagfield8 AS "Tagfield8", tp.tagfield9 AS "Tagfield9", tp.tagfield10 AS "Tagfield10",
               tp.subjectlevelmerge AS "Subjectlevelmerge", tp.lpno AS "LPNO", tp.field2 AS "Field2",
               tp.field3 AS "Field3", tp.field4 AS "Field4", tp.field5 AS "Field5", tp.noofday AS "NoofDay",
               tp.eventlevel AS "EventLevel", tp.topicprefix AS "TopicPrefix", tp.createdby AS "CreatedBy",
               tp.modifiedby AS "ModifiedBy", tp.createdate AS "CreateDate", tp.modifydate AS "ModifyDate"
        FROM curriculumtopic tp
        JOIN exam_curriculumplan p ON p.curriculumplanid = tp.curriculumplanid
        LEFT JOIN curriculumtopictype tt ON tt.curriculumtopictypeid = tp.type
        WHERE tp.curriculumtopicid = ANY (topicids)
        ORDER BY p.planname, tp.curriculumplanid, tp.sequenceno, tp.curriculumtopicid) t))
$$;

-- GetCurriculumTopic: IsActive filters unless Showall; FromStartDate/ToStartDate and the sequence numbers
-- bound the topics.
CREATE FUNCTION usp_sch_curriculumtopic_select(userid integer, boardclass text, subject text, planstr text,
    curriculumtopicid integer, topicname text, topiclevel smallint, isactive boolean, type tinyint,
    description text, modifiedby integer, showall boolean, fromstartdate timestamp, tostartdate timestamp,
    fromsequenceno integer, tosequenceno integer, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN exam_topic_xml(ARRAY(SELECT r.curriculumtopicid FROM exam_topic_rows(userid, boardclass, subject,
        planstr, curriculumtopicid, topicname, topiclevel, isactive, type, description, modifiedby, showall,
        fromstartdate, tostartdate, fromsequenceno, tosequenceno) r));
END $$;

-- A new topic comes after the plan's last when it has no sequence number.
CREATE FUNCTION usp_sch_curriculumtopic_insert(curriculumplanid integer, topicname text, sequenceno integer,
    topiclevel integer, isactive boolean, type tinyint, description text, createdby integer, startdate timestamp,
    enddate timestamp, lectures integer, eventid bigint, eventdetailid bigint, activeevent boolean, trackable text,
    display text, eventtag text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 text, tagfield8 bigint, tagfield9 bigint, tagfield10 bigint, subjectlevelmerge text,
    lpno text, field2 text, field3 text, field4 text, field5 text, noofday integer, eventlevel text,
    topicprefix text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO curriculumtopic AS tp (curriculumplanid, topicname, sequenceno, topiclevel, isactive, type,
        description, startdate, enddate, lectures, eventid, eventdetailid, activeevent, trackable, display,
        eventtag, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8,
        tagfield9, tagfield10, subjectlevelmerge, lpno, field2, field3, field4, field5, noofday, eventlevel,
        topicprefix, createdby)
    VALUES (curriculumplanid, topicname,
        coalesce(nullif(sequenceno, 0), (SELECT coalesce(max(x.sequenceno), 0) + 1 FROM curriculumtopic x
                                         WHERE x.curriculumplanid = curriculumplanid)),
        coalesce(topiclevel, 0), coalesce(isactive, true), coalesce(type, 0), description,
        nullif(startdate, '1900-01-01'), nullif(enddate, '1900-01-01'), coalesce(lectures, 0),
        coalesce(eventid, 0), coalesce(eventdetailid, 0), coalesce(activeevent, false), trackable, display,
        eventtag, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7,
        coalesce(tagfield8, 0), coalesce(tagfield9, 0), coalesce(tagfield10, 0), subjectlevelmerge, lpno, field2,
        field3, field4, field5, coalesce(noofday, 0), eventlevel, topicprefix, createdby)
    RETURNING tp.curriculumtopicid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_curriculumtopic_update(curriculumtopicid integer, curriculumplanid integer,
    topicname text, sequenceno integer, topiclevel integer, isactive boolean, type tinyint, description text,
    modifiedby integer, startdate timestamp, enddate timestamp, lectures integer, eventid bigint,
    eventdetailid bigint, activeevent boolean, trackable text, display text, eventtag text, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text,
    tagfield8 bigint, tagfield9 bigint, tagfield10 bigint, subjectlevelmerge text, lpno text, field2 text, field3 text, field4 text, field5 text,
    noofday integer, eventlevel text, topicprefix text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE curriculumtopic AS tp SET curriculumplanid = coalesce(nullif(curriculumplanid, 0), tp.curriculumplanid),
        topicname = topicname, sequenceno = coalesce(sequenceno, tp.sequenceno), topiclevel = coalesce(topiclevel, 0),
        isactive = coalesce(isactive, true), type = coalesce(type, 0), description = description,
        startdate = nullif(startdate, '1900-01-01'), enddate = nullif(enddate, '1900-01-01'),
        lectures = coalesce(lectures, 0), eventid = coalesce(eventid, 0), eventdetailid = coalesce(eventdetailid, 0),
        activeevent = coalesce(activeevent, false), trackable = trackable, display = display, eventtag = eventtag,
        tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
        tagfield5 = tagfield5, tagfield6 = tagfield6,
        tagfield7 = tagfield7, tagfield8 = coalesce(tagfield8, 0), tagfield9 = coalesce(tagfield9, 0),
        tagfield10 = coalesce(tagfield10, 0), subjectlevelmerge = subjectlevelmerge, lpno = lpno, field2 = field2,
        field3 = field3, field4 = field4, field5 = field5, noofday = coalesce(noofday, 0), eventlevel = eventlevel,
        topicprefix = topicprefix, modifiedby = modifiedby, modifydate = now()
    WHERE tp.curriculumtopicid = curriculumtopicid RETURNING tp.curriculumtopicid;
END $$;

CREATE FUNCTION usp_sch_curriculumtopic_delete(curriculumtopicid integer, curriculumplanid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM curriculumtopic AS tp
    WHERE tp.curriculumtopicid = curriculumtopicid AND (curriculumplanid = 0 OR tp.curriculumplanid = curriculumplanid)
    RETURNING tp.curriculumtopicid;
END $$;

-- CurriculumTopic_dateupdate: lays the chosen topics out in sequence from Fromdate (today when not given),
-- each over as many teaching days as its lectures need at Lecturesperday a day (Lecturesperweek spread over
-- the teaching days when no per-day count is given). Teaching days are the weekdays named in Lecturedays
-- ("Mon,Tue,..."; else Monday to Friday), leaving out the holidays of the plan's board class; no topic
-- starts after Todate when one is given. ModifiedBy is who lays them out. Stores the dates and returns the
-- topics.
CREATE FUNCTION usp_sch_curriculumtopic_dateupdate(userid integer, boardclass text, subject text, planstr text,
    curriculumtopicid integer, topicname text, topiclevel smallint, isactive boolean, type tinyint,
    description text, modifiedby integer, showall boolean, fromstartdate timestamp, tostartdate timestamp,
    fromsequenceno integer, tosequenceno integer, lectures integer, lecturesperweek integer,
    lecturesperday integer, workingdays integer, workingdaysfrom text, workingdaysto text, fromdate timestamp,
    todate timestamp, lecturedays text, periodtypeid integer, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, asondate boolean, schoolyearid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    days integer[];
    perday numeric;
    tp record;
    cursor_date date;
    startd date;
    need integer;
    ids integer[] := '{}';
BEGIN
    days := coalesce((SELECT array_agg(DISTINCT x.dow) FROM (
                SELECT CASE lower(left(btrim(w), 3)) WHEN 'sun' THEN 0 WHEN 'mon' THEN 1 WHEN 'tue' THEN 2
                       WHEN 'wed' THEN 3 WHEN 'thu' THEN 4 WHEN 'fri' THEN 5 WHEN 'sat' THEN 6 END AS dow
                FROM unnest(string_to_array(coalesce(lecturedays, ''), ',')) w) x WHERE x.dow IS NOT NULL),
             ARRAY[1, 2, 3, 4, 5]);
    perday := CASE WHEN coalesce(lecturesperday, 0) > 0 THEN lecturesperday
                   WHEN coalesce(lecturesperweek, 0) > 0 THEN lecturesperweek::numeric / cardinality(days)
                   ELSE 1 END;
    cursor_date := CASE WHEN coalesce(fromdate, '1900-01-01') = '1900-01-01' THEN current_date ELSE fromdate::date END;
    FOR tp IN SELECT r.curriculumtopicid, r.lectures, p.boardclassid
              FROM exam_topic_rows(userid, boardclass, subject, planstr, curriculumtopicid, topicname, topiclevel,
                   isactive, type, description, 0, showall, fromstartdate, tostartdate, fromsequenceno,
                   tosequenceno) r
              JOIN exam_curriculumplan p ON p.curriculumplanid = r.curriculumplanid
              ORDER BY p.planname, r.curriculumplanid, r.sequenceno, r.curriculumtopicid
    LOOP
        need := greatest(1, ceil(greatest(CASE WHEN coalesce(lectures, 0) > 0 THEN lectures ELSE tp.lectures END, 1) / perday))::integer;
        startd := NULL;
        LOOP
            IF extract(dow FROM cursor_date)::integer = ANY (days)
               AND NOT EXISTS (SELECT 1 FROM holiday h WHERE h.boardclassid = tp.boardclassid
                               AND cursor_date BETWEEN h.fromdate::date AND h.todate::date) THEN
                startd := coalesce(startd, cursor_date);
                need := need - 1;
            END IF;
            cursor_date := cursor_date + 1;
            EXIT WHEN need = 0;
        END LOOP;
        EXIT WHEN coalesce(todate, '1900-01-01') <> '1900-01-01' AND startd > todate::date;
        UPDATE curriculumtopic AS t SET startdate = startd, enddate = cursor_date - 1,
            lectures = CASE WHEN coalesce(lectures, 0) > 0 THEN lectures ELSE t.lectures END,
            modifiedby = nullif(modifiedby, 0), modifydate = now()
        WHERE t.curriculumtopicid = tp.curriculumtopicid;
        ids := ids || tp.curriculumtopicid;
    END LOOP;
    RETURN exam_topic_xml(ids);
END $$;

-- Plan users -------------------------------------------------------------------------------------------

-- GetCurriculumPlanUser: IsActive filters unless Showall; the three roles filter unless Showall3.
CREATE FUNCTION usp_sch_curriculumplanuser_select(curriculumplanuserid integer, curriculumplanid integer,
    userid bigint, isprincipal boolean, iscoordinator boolean, isteacher boolean, isactive boolean,
    showall boolean, showall3 boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumPlanUser', 'CurriculumPlanUserInfo', (SELECT json_agg(t) FROM (
        SELECT pu.curriculumplanuserid AS "CurriculumPlanUserID", pu.curriculumplanid AS "CurriculumPlanID",
               p.planname AS "PlanName", p.class AS "Boardclass", p.division AS "Division",
               p.subjectname AS "Subject", pu.userid AS "UserID", u.username AS "Username",
               pu.isprincipal AS "IsPrincipal", pu.iscoordinator AS "IsCoordinator", pu.isteacher AS "IsTeacher",
               pu.isactive AS "IsActive"
        FROM curriculumplanuser pu
        JOIN exam_curriculumplan p ON p.curriculumplanid = pu.curriculumplanid
        JOIN users u ON u.userid = pu.userid
        WHERE (curriculumplanuserid = 0 OR pu.curriculumplanuserid = curriculumplanuserid)
          AND (curriculumplanid = 0 OR pu.curriculumplanid = curriculumplanid)
          AND (userid = 0 OR pu.userid = userid)
          AND (showall3 OR (pu.isprincipal = isprincipal AND pu.iscoordinator = iscoordinator
                            AND pu.isteacher = isteacher))
          AND (showall OR pu.isactive = isactive)
        ORDER BY p.planname, u.username) t));
END $$;

-- InsertCurriculumPlanUser: the user works on the plan (again, with these roles). Returns its id.
CREATE FUNCTION usp_sch_curriculumplanuser_insert(curriculumplanid integer, userid bigint, isprincipal boolean,
    iscoordinator boolean, isteacher boolean, isactive boolean)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    INSERT INTO curriculumplanuser AS pu (curriculumplanid, userid, isprincipal, iscoordinator, isteacher, isactive)
    VALUES (curriculumplanid, userid, coalesce(isprincipal, false), coalesce(iscoordinator, false),
        coalesce(isteacher, false), coalesce(isactive, true))
    ON CONFLICT ON CONSTRAINT curriculumplanuser_curriculumplanid_userid_key DO UPDATE
        SET isprincipal = excluded.isprincipal, iscoordinator = excluded.iscoordinator,
            isteacher = excluded.isteacher, isactive = excluded.isactive
    RETURNING pu.curriculumplanuserid INTO id;
    RETURN id;
END $$;

-- Trackers ---------------------------------------------------------------------------------------------

-- The planned dates per topic and division, one row per tracker entry.
CREATE FUNCTION exam_tracker_rows(p_userid bigint, p_curriculumplanid integer, p_curriculumtopicid integer,
    p_boardclassid integer, p_divisionid integer, p_topicname text, p_fromplanningstartdate timestamp,
    p_toplanningenddate timestamp, p_trackertypeid integer)
RETURNS TABLE (curriculumplantrackerid integer, curriculumplanuserid integer, userid bigint, username varchar,
    curriculumplanid integer, planname varchar, curriculumtopicid integer, topicname varchar,
    topicsequenceno integer, boardclassid integer, class varchar, divisionid integer, division varchar,
    board varchar, subjectname varchar, planningstartdate timestamp, planningenddate timestamp,
    remarks varchar, trackertypeid smallint, lectures integer)
LANGUAGE sql STABLE AS $$
    SELECT tr.curriculumplantrackerid, tr.curriculumplanuserid, pu.userid, u.username, p.curriculumplanid,
           p.planname, tp.curriculumtopicid, tp.topicname, tp.sequenceno, tr.boardclassid, c.classname,
           tr.divisionid, d.divisionname, b.boardname, p.subjectname, tr.planningstartdate, tr.planningenddate,
           tr.remarks, tr.trackertypeid, tr.lectures
    FROM curriculumplantracker tr
    JOIN curriculumplanuser pu ON pu.curriculumplanuserid = tr.curriculumplanuserid
    JOIN users u ON u.userid = pu.userid
    JOIN curriculumtopic tp ON tp.curriculumtopicid = tr.curriculumtopicid
    JOIN exam_curriculumplan p ON p.curriculumplanid = tp.curriculumplanid
    JOIN boardclass bc ON bc.boardclassid = tr.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN schoolyearboard syb ON syb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = syb.boardid
    JOIN division d ON d.divisionid = tr.divisionid
    WHERE (p_userid = 0 OR pu.userid = p_userid)
      AND (p_curriculumplanid = 0 OR p.curriculumplanid = p_curriculumplanid)
      AND (p_curriculumtopicid = 0 OR tp.curriculumtopicid = p_curriculumtopicid)
      AND (p_boardclassid = 0 OR tr.boardclassid = p_boardclassid)
      AND (p_divisionid = 0 OR tr.divisionid = p_divisionid)
      AND (coalesce(p_topicname, '') = '' OR tp.topicname ILIKE '%' || p_topicname || '%')
      AND (coalesce(p_fromplanningstartdate, '1900-01-01') = '1900-01-01' OR tr.planningstartdate >= p_fromplanningstartdate)
      AND (coalesce(p_toplanningenddate, '1900-01-01') = '1900-01-01'
           OR tr.planningenddate < p_toplanningenddate + interval '1 day')
      AND (coalesce(p_trackertypeid, 0) = 0 OR tr.trackertypeid = p_trackertypeid)
$$;

CREATE FUNCTION usp_sch_curriculumplantracker_select(userid bigint, curriculumplanid integer,
    curriculumtopicid integer, boardclassid integer, divisionid integer, topicname text,
    fromplanningstartdate timestamp, toplanningenddate timestamp, trackertypeid tinyint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumPlanTracker', 'CurriculumTopicTrackerInfo', (SELECT json_agg(t) FROM (
        SELECT r.curriculumplantrackerid AS "CurriculumPlanTrackerID",
               r.curriculumplanuserid AS "CurriculumPlanUserID", r.userid AS "UserID", r.username AS "Username",
               r.curriculumplanid AS "CurriculumPlanID", r.planname AS "PlanName",
               r.curriculumtopicid AS "CurriculumTopicID", r.topicname AS "TopicName",
               r.boardclassid AS "BoardClassID", r.class AS "Boardclass", r.divisionid AS "DivisionID",
               r.division AS "Division", r.subjectname AS "Subject", r.planningstartdate AS "PlanningStartDate",
               r.planningenddate AS "PlanningEndDate", r.remarks AS "Remarks", r.trackertypeid AS "TrackerTypeID",
               r.lectures AS "Lectures"
        FROM exam_tracker_rows(userid, curriculumplanid, curriculumtopicid, boardclassid, divisionid, topicname,
             fromplanningstartdate, toplanningenddate, trackertypeid) r
        ORDER BY r.planname, r.topicsequenceno, r.class, r.division, r.trackertypeid) t));
END $$;

-- UpdateCurriculumPlanTracker: sets a tracker's planned dates for a topic in a division (adding the entry
-- the first time). Returns its id.
CREATE FUNCTION usp_sch_curriculumplantracker_update(curriculumtopicid integer, boardclassid integer,
    divisionid integer, curriculumplanuserid integer, planningstartdate timestamp, planningenddate timestamp,
    remarks text, trackertypeid tinyint, lectures integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    INSERT INTO curriculumplantracker AS tr (curriculumplanuserid, curriculumtopicid, boardclassid, divisionid,
        planningstartdate, planningenddate, remarks, trackertypeid, lectures)
    VALUES (curriculumplanuserid, curriculumtopicid, boardclassid, divisionid,
        nullif(planningstartdate, '1900-01-01'), nullif(planningenddate, '1900-01-01'), remarks,
        coalesce(trackertypeid, 0), coalesce(lectures, 0))
    ON CONFLICT ON CONSTRAINT curriculumplantracker_key DO UPDATE
        SET planningstartdate = excluded.planningstartdate, planningenddate = excluded.planningenddate,
            remarks = excluded.remarks, lectures = excluded.lectures, modifydate = now()
    RETURNING tr.curriculumplantrackerid INTO id;
    RETURN id;
END $$;

-- Feedback types and values ----------------------------------------------------------------------------

-- GetCurriculumFeedbackType: IsActive filters unless Showall.
CREATE FUNCTION usp_sch_curriculumfeedbacktype_select(feedbacktypeid integer, typename text, description text,
    isactive boolean, showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumFeedbackType', 'CurriculumFeedbackTypeInfo', (SELECT json_agg(t) FROM (
        SELECT ft.feedbacktypeid AS "FeedbackTypeID", ft.typename AS "TypeName", ft.description AS "Description",
               ft.isactive AS "IsActive", ft.createdby AS "CreatedBy", ft.modifiedby AS "ModifiedBy",
               (SELECT string_agg(fv.valuename, ',' ORDER BY fv.feedbackvalueid) FROM curriculumfeedbackvalue fv
                WHERE fv.feedbacktypeid = ft.feedbacktypeid AND fv.isactive) AS "Values"
        FROM curriculumfeedbacktype ft
        WHERE (feedbacktypeid = 0 OR ft.feedbacktypeid = feedbacktypeid)
          AND (coalesce(typename, '') = '' OR ft.typename ILIKE '%' || typename || '%')
          AND (coalesce(description, '') = '' OR ft.description ILIKE '%' || description || '%')
          AND (showall OR ft.isactive = isactive)
        ORDER BY ft.typename) t));
END $$;

CREATE FUNCTION usp_sch_curriculumfeedbacktype_insert(typename text, description text, isactive boolean,
    createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO curriculumfeedbacktype AS ft (typename, description, isactive, createdby)
    VALUES (typename, description, coalesce(isactive, true), createdby)
    RETURNING ft.feedbacktypeid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_curriculumfeedbacktype_update(feedbacktypeid integer, typename text, description text,
    isactive boolean, modifiedby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE curriculumfeedbacktype AS ft SET typename = typename, description = description,
        isactive = coalesce(isactive, true), modifiedby = modifiedby, modifydate = now()
    WHERE ft.feedbacktypeid = feedbacktypeid RETURNING ft.feedbacktypeid;
END $$;

-- GetCurriculumFeedbackValue: IsActive filters unless Showall.
CREATE FUNCTION usp_sch_curriculumfeedbackvalue_select(feedbackvalueid integer, feedbacktypeid integer,
    valuename text, isactive boolean, showall boolean, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumFeedbackValue', 'CurriculumFeedbackValueInfo', (SELECT json_agg(t) FROM (
        SELECT fv.feedbackvalueid AS "FeedbackValueID", fv.feedbacktypeid AS "FeedbackTypeID",
               ft.typename AS "TypeName", fv.valuename AS "ValueName", fv.isactive AS "IsActive"
        FROM curriculumfeedbackvalue fv
        JOIN curriculumfeedbacktype ft ON ft.feedbacktypeid = fv.feedbacktypeid
        WHERE (feedbackvalueid = 0 OR fv.feedbackvalueid = feedbackvalueid)
          AND (feedbacktypeid = 0 OR fv.feedbacktypeid = feedbacktypeid)
          AND (coalesce(valuename, '') = '' OR fv.valuename ILIKE '%' || valuename || '%')
          AND (showall OR fv.isactive = isactive)
        ORDER BY ft.typename, fv.feedbackvalueid) t));
END $$;

CREATE FUNCTION usp_sch_curriculumfeedbackvalue_insert(feedbacktypeid integer, valuename text, isactive boolean)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO curriculumfeedbackvalue AS fv (feedbacktypeid, valuename, isactive)
    VALUES (feedbacktypeid, valuename, coalesce(isactive, true))
    RETURNING fv.feedbackvalueid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_curriculumfeedbackvalue_update(feedbackvalueid integer, valuename text, isactive boolean)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE curriculumfeedbackvalue AS fv SET valuename = valuename, isactive = coalesce(isactive, true)
    WHERE fv.feedbackvalueid = feedbackvalueid RETURNING fv.feedbackvalueid;
END $$;

-- Feedback on a topic ----------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_curriculumtopicfeedback_select(curriculumplanuserid integer, curriculumtopicid integer,
    boardclassid integer, divisionid integer, trackertypeid tinyint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumTopicFeedback', 'CurriculumTopicFeedbackInfo', (SELECT json_agg(t) FROM (
        SELECT f.curriculumtopicfeedbackid AS "CurriculumTopicFeedbackID",
               f.curriculumplanuserid AS "CurriculumPlanUserID", f.curriculumtopicid AS "CurriculumTopicID",
               tp.topicname AS "TopicName", f.curriculumtopicurl AS "CurriculumTopicURL",
               f.boardclassid AS "BoardClassID", f.divisionid AS "DivisionID", f.trackertypeid AS "TrackerTypeID",
               f.tag1 AS "Tag1", f.tag2 AS "Tag2"
        FROM curriculumtopicfeedback f
        JOIN curriculumtopic tp ON tp.curriculumtopicid = f.curriculumtopicid
        WHERE (curriculumplanuserid = 0 OR f.curriculumplanuserid = curriculumplanuserid)
          AND (curriculumtopicid = 0 OR f.curriculumtopicid = curriculumtopicid)
          AND (boardclassid = 0 OR f.boardclassid = boardclassid)
          AND (divisionid = 0 OR f.divisionid = divisionid)
          AND (coalesce(trackertypeid, 0) = 0 OR f.trackertypeid = trackertypeid)
        ORDER BY tp.sequenceno, f.trackertypeid) t));
END $$;

-- UpdateCurriculumTopicFeedback: the tracker's feedback on the topic in the division (added the first
-- time). Returns its id.
CREATE FUNCTION usp_sch_curriculumtopicfeedback_update(curriculumplanuserid integer, curriculumtopicid integer,
    curriculumtopicurl text, boardclassid integer, divisionid integer, trackertypeid tinyint, tag1 text, tag2 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    INSERT INTO curriculumtopicfeedback AS f (curriculumplanuserid, curriculumtopicid, curriculumtopicurl,
        boardclassid, divisionid, trackertypeid, tag1, tag2)
    VALUES (curriculumplanuserid, curriculumtopicid, curriculumtopicurl, boardclassid, divisionid,
        coalesce(trackertypeid, 0), tag1, tag2)
    ON CONFLICT ON CONSTRAINT curriculumtopicfeedback_key DO UPDATE
        SET curriculumtopicurl = excluded.curriculumtopicurl, tag1 = excluded.tag1, tag2 = excluded.tag2,
            modifydate = now()
    RETURNING f.curriculumtopicfeedbackid INTO id;
    RETURN id;
END $$;

-- GetCurriculumTopicFeedbackValue (read through ExecuteXmlReader): every active feedback type with the
-- value chosen for the topic in the division by the tracker (FeedbackValueID 0 where none yet).
CREATE FUNCTION usp_sch_curriculumtopicfeedbackvalue_select(curriculumplanuserid integer,
    curriculumtopicid integer, boardclassid integer, divisionid integer, trackertypeid tinyint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CurriculumTopicFeedbackValue', 'CurriculumTopicFeedbackValueInfo', (SELECT json_agg(t) FROM (
        SELECT ft.feedbacktypeid AS "FeedbackTypeID", ft.typename AS "TypeName",
               coalesce(v.feedbackvalueid, 0) AS "FeedbackValueID", fv.valuename AS "ValueName",
               curriculumtopicid AS "CurriculumTopicID", boardclassid AS "BoardClassID", divisionid AS "DivisionID",
               curriculumplanuserid AS "CurriculumPlanUserID", trackertypeid AS "TrackerTypeID",
               v.tag1 AS "Tag1", v.tag2 AS "Tag2"
        FROM curriculumfeedbacktype ft
        LEFT JOIN curriculumtopicfeedbackvalue v ON v.feedbacktypeid = ft.feedbacktypeid
             AND v.curriculumtopicid = curriculumtopicid AND v.boardclassid = boardclassid
             AND v.divisionid = divisionid AND v.curriculumplanuserid = curriculumplanuserid
             AND v.trackertypeid = coalesce(trackertypeid, 0)
        LEFT JOIN curriculumfeedbackvalue fv ON fv.feedbackvalueid = v.feedbackvalueid
        WHERE ft.isactive OR v.curriculumtopicfeedbackvalueid IS NOT NULL
        ORDER BY ft.typename) t));
END $$;

-- The value the tracker chose for a feedback type on the topic in the division. Returns its id.
CREATE FUNCTION usp_sch_curriculumtopicfeedbackvalue_update(curriculumtopicid integer, boardclassid integer,
    divisionid integer, curriculumplanuserid integer, trackertypeid tinyint, feedbacktypeid integer,
    feedbackvalueid integer, tag1 text, tag2 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    INSERT INTO curriculumtopicfeedbackvalue AS v (curriculumtopicid, boardclassid, divisionid, curriculumplanuserid,
        trackertypeid, feedbacktypeid, feedbackvalueid, tag1, tag2)
    VALUES (curriculumtopicid, boardclassid, divisionid, curriculumplanuserid, coalesce(trackertypeid, 0),
        feedbacktypeid, nullif(feedbackvalueid, 0), tag1, tag2)
    ON CONFLICT ON CONSTRAINT curriculumtopicfeedbackvalue_key DO UPDATE
        SET feedbackvalueid = excluded.feedbackvalueid, tag1 = excluded.tag1, tag2 = excluded.tag2
    RETURNING v.curriculumtopicfeedbackvalueid INTO id;
    RETURN id;
END $$;

-- Reports of DefaultRpt --------------------------------------------------------------------------------

-- CurriculumPlan report (tblPlan).
CREATE FUNCTION usp_sch_curriculumplan_rpt(userid integer, curriculumplanid integer, boardclass text,
    subject text, planname text, description text, isactive boolean, createdby integer, modifiedby integer,
    showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("PlanName" varchar, "Description" varchar, "Active" text, "CreateDate" timestamp,
    "ModifyDate" timestamp, "Board" varchar, "Grade" varchar, "Division" varchar, "Subject" varchar,
    "Topics" bigint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.planname, p.description, CASE WHEN p.isactive THEN 'Yes' ELSE 'No' END, p.createdate, p.modifydate,
           p.board, p.class, p.division, p.subjectname,
           (SELECT count(*) FROM curriculumtopic tp WHERE tp.curriculumplanid = p.curriculumplanid)
    FROM exam_curriculumplan p
    WHERE exam_plan_chosen(p, userid, boardclass, subject, '')
      AND (curriculumplanid = 0 OR p.curriculumplanid = curriculumplanid)
      AND (coalesce(planname, '') = '' OR p.planname ILIKE '%' || planname || '%')
      AND (coalesce(description, '') = '' OR p.description ILIKE '%' || description || '%')
      AND (showall OR p.isactive = isactive)
      AND (createdby = 0 OR p.createdby = createdby)
      AND (modifiedby = 0 OR p.modifiedby = modifiedby)
    ORDER BY p.board, p.class, p.division, p.subjectname, p.planname;
END $$;

-- CurriculumPlanUserList report (tblPlanUser): who works on which plan, in which roles.
CREATE FUNCTION usp_sch_curriculumplanuser_rpt(boardclass text, subject text, planstr text, userid integer,
    isprincipal boolean, iscoordinator boolean, isteacher boolean, isactive boolean, showall boolean,
    showall3 boolean)
RETURNS TABLE ("Board" varchar, "Grade" varchar, "Division" varchar, "Subject" varchar, "PlanName" varchar,
    "UserID" bigint, "Username" varchar, "Principal" text, "Coordinator" text, "Teacher" text, "Active" text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.board, p.class, p.division, p.subjectname, p.planname, pu.userid, u.username,
           CASE WHEN pu.isprincipal THEN 'Yes' ELSE 'No' END, CASE WHEN pu.iscoordinator THEN 'Yes' ELSE 'No' END,
           CASE WHEN pu.isteacher THEN 'Yes' ELSE 'No' END, CASE WHEN pu.isactive THEN 'Yes' ELSE 'No' END
    FROM curriculumplanuser pu
    JOIN exam_curriculumplan p ON p.curriculumplanid = pu.curriculumplanid
    JOIN users u ON u.userid = pu.userid
    WHERE exam_plan_chosen(p, 0, boardclass, subject, planstr)
      AND (userid = 0 OR pu.userid = userid)
      AND (showall3 OR (pu.isprincipal = isprincipal AND pu.iscoordinator = iscoordinator
                        AND pu.isteacher = isteacher))
      AND (showall OR pu.isactive = isactive)
    ORDER BY p.board, p.class, p.division, p.subjectname, p.planname, u.username;
END $$;

-- Curriculumtracker report (Curriculumtracks): per topic and division, the dates each kind of tracker
-- planned (head office, principal, coordinator, teacher) side by side.
CREATE FUNCTION usp_sch_curriculumplantracker_rpt_select(userid integer, curriculumplanid integer,
    curriculumtopicid integer, boardclassid integer, divisionid integer, topicname text,
    fromplanningstartdate timestamp, toplanningenddate timestamp, trackertypeid tinyint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("Boardname" varchar, "Classname" varchar, "Division" varchar, "Subjectname" varchar,
    "CurriculumPlanID" integer, "PlanName" varchar, "CurriculumTopicID" integer, "TopicName" varchar,
    "DivisionID" integer, "HO_Startdate" timestamp, "HO_Enddate" timestamp, "HO_Lectures" integer,
    "Prin_Startdate" timestamp, "Prin_Enddate" timestamp, "Prin_Lectures" integer, "Prin_Remarks" varchar,
    "Cor_Startdate" timestamp, "Cor_Enddate" timestamp, "Cor_Lectures" integer, "Cor_Remarks" varchar,
    "Tea_Startdate" timestamp, "Tea_Enddate" timestamp, "Tea_Lectures" integer, "Tea_Remarks" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.board, r.class, r.division, r.subjectname, r.curriculumplanid, r.planname, r.curriculumtopicid,
           r.topicname, r.divisionid,
           min(r.planningstartdate) FILTER (WHERE r.trackertypeid = 1), max(r.planningenddate) FILTER (WHERE r.trackertypeid = 1),
           sum(r.lectures) FILTER (WHERE r.trackertypeid = 1)::integer,
           min(r.planningstartdate) FILTER (WHERE r.trackertypeid = 2), max(r.planningenddate) FILTER (WHERE r.trackertypeid = 2),
           sum(r.lectures) FILTER (WHERE r.trackertypeid = 2)::integer,
           string_agg(r.remarks, '; ') FILTER (WHERE r.trackertypeid = 2)::varchar,
           min(r.planningstartdate) FILTER (WHERE r.trackertypeid = 3), max(r.planningenddate) FILTER (WHERE r.trackertypeid = 3),
           sum(r.lectures) FILTER (WHERE r.trackertypeid = 3)::integer,
           string_agg(r.remarks, '; ') FILTER (WHERE r.trackertypeid = 3)::varchar,
           min(r.planningstartdate) FILTER (WHERE r.trackertypeid = 4), max(r.planningenddate) FILTER (WHERE r.trackertypeid = 4),
           sum(r.lectures) FILTER (WHERE r.trackertypeid = 4)::integer,
           string_agg(r.remarks, '; ') FILTER (WHERE r.trackertypeid = 4)::varchar
    FROM exam_tracker_rows(userid, curriculumplanid, curriculumtopicid, boardclassid, divisionid, topicname,
         fromplanningstartdate, toplanningenddate, trackertypeid) r
    GROUP BY r.board, r.class, r.division, r.subjectname, r.curriculumplanid, r.planname, r.curriculumtopicid,
             r.topicname, r.topicsequenceno, r.divisionid
    ORDER BY r.planname, r.topicsequenceno, r.class, r.division;
END $$;
