-- Staff (SchoolService): the roles staff members work in, the board class divisions they teach and the division
-- subjects they teach, with the StaffBGD and StaffBGDSubject reports of DefaultRpt; and the staff lookups of
-- TimeTableService (a staff member's away slots, what the timetable holds for them, who can take a division
-- subject). Conventions as in 061_payroll_setup_procs.sql. Division subjects are the exams area's
-- (050: divisionsubject, subject, subjecttype); away slots and timetables the timetable area's (090:
-- tt_staffdate, tt_timetabledetail, tt_period, tt_slot, tt_activity), read when the call comes.

-- Staff roles ----------------------------------------------------------------------------------------------------

-- The role user of a staff member's login in a role: the one given, else the one the login has in that role,
-- made when the login has none (no login: 0).
CREATE FUNCTION sch_staff_roleuser(admissionid bigint, roleid integer, roleuserid bigint, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    login bigint;
    id bigint;
BEGIN
    IF coalesce(roleuserid, 0) <> 0 THEN
        RETURN roleuserid;
    END IF;
    SELECT s.userid INTO login FROM admission a JOIN student s ON s.studentid = a.studentid
    WHERE a.admissionid = admissionid;
    IF login IS NULL THEN
        RETURN 0;
    END IF;
    SELECT ru.roleuserid INTO id FROM roleuser ru WHERE ru.roleid = roleid AND ru.userid = login;
    IF id IS NULL THEN
        INSERT INTO roleuser AS ru (roleid, userid, createdby) VALUES (roleid, login, createdby)
        RETURNING ru.roleuserid INTO id;
    END IF;
    RETURN id;
END $$;

-- InsertStaffrole: RecordInsert puts the staff member (AdmissionID) in the role, or sets the dates of the role
-- they have; RecordUpdate alone only changes the role they have. The staff role's id.
CREATE FUNCTION usp_sch_staffrole_insert(admissionid bigint, roleid integer, fromdate timestamp, todate timestamp,
    isactive boolean, createdby integer, createdate timestamp, recordinsert boolean, recordupdate boolean,
    roleuserid bigint, tag1 text, tag2 text, tag3 text, tag4 text, partoftransaction boolean)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF recordinsert THEN
        RETURN QUERY INSERT INTO staffrole AS r (admissionid, roleid, roleuserid, fromdate, todate, isactive, tag1,
            tag2, tag3, tag4, createdby, createdate)
        VALUES (admissionid, roleid, sch_staff_roleuser(admissionid, roleid, roleuserid, createdby),
            nullif(fromdate, '1900-01-01'), nullif(todate, '1900-01-01'), isactive, tag1, tag2, tag3, tag4, createdby,
            coalesce(nullif(createdate, '1900-01-01'), localtimestamp))
        ON CONFLICT ON CONSTRAINT staffrole_admissionid_roleid_key DO UPDATE SET roleuserid = EXCLUDED.roleuserid,
            fromdate = EXCLUDED.fromdate, todate = EXCLUDED.todate, isactive = EXCLUDED.isactive,
            tag1 = EXCLUDED.tag1, tag2 = EXCLUDED.tag2, tag3 = EXCLUDED.tag3, tag4 = EXCLUDED.tag4,
            modifydate = localtimestamp
        RETURNING r.staffroleid;
    ELSIF recordupdate THEN
        RETURN QUERY UPDATE staffrole AS r SET roleuserid = sch_staff_roleuser(admissionid, roleid, roleuserid, createdby),
            fromdate = nullif(fromdate, '1900-01-01'), todate = nullif(todate, '1900-01-01'), isactive = isactive,
            tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4, modifydate = localtimestamp
        WHERE r.admissionid = admissionid AND r.roleid = roleid RETURNING r.staffroleid;
    END IF;
END $$;

-- GetStaffrole: the staff in their roles (Role: role names or ids, a comma list; BoardclassID: the staff
-- member's board class; IsActive unless Showall; UserID: the staff member's login).
CREATE FUNCTION usp_sch_staffrole_select(staffroleid bigint, admissionid bigint, boardclassid integer, roleid integer,
    role text, isactive boolean, showall boolean, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XMLRootClass', 'AdmissionDivisionHouseInfo', (SELECT json_agg(t) FROM (
        SELECT r.staffroleid AS "StaffRoleID", r.admissionid AS "AdmissionID", a.studentid AS "StudentID",
               s.firstname AS "Firstname", s.lastname AS "Lastname", s.fathername AS "Fathername",
               sch_prl_staffname(r.admissionid) AS "Name", a.enrollmentno AS "EnrollmentNo",
               a.boardclassid AS "BoardclassID", r.roleid AS "RoleID", o.rolename AS "Rolename",
               r.roleuserid AS "RoleUserID", s.userid AS "UserID", r.fromdate AS "Fromdate", r.todate AS "Todate",
               r.isactive AS "IsActive", r.tag1 AS "Tag1", r.tag2 AS "Tag2", r.tag3 AS "Tag3", r.tag4 AS "Tag4"
        FROM staffrole r
        JOIN role o ON o.roleid = r.roleid
        LEFT JOIN admission a ON a.admissionid = r.admissionid
        LEFT JOIN student s ON s.studentid = a.studentid
        WHERE (coalesce(staffroleid, 0) = 0 OR r.staffroleid = staffroleid)
          AND (coalesce(admissionid, 0) = 0 OR r.admissionid = admissionid)
          AND (coalesce(boardclassid, 0) = 0 OR a.boardclassid = boardclassid)
          AND (coalesce(roleid, 0) = 0 OR r.roleid = roleid)
          AND (coalesce(trim(role), '') = '' OR EXISTS (SELECT 1 FROM unnest(string_to_array(role, ',')) x(v)
               WHERE trim(x.v) = o.roleid::text OR lower(trim(x.v)) = lower(o.rolename)))
          AND (showall OR r.isactive = isactive)
          AND (coalesce(userid, 0) = 0 OR s.userid = userid)
        ORDER BY o.rolename, 7) t));
END $$;

-- Board class divisions of staff ---------------------------------------------------------------------------------

-- InsertStaffdivision: RecordInsert gives the staff member the division of the board class (or sets its dates);
-- RecordUpdate alone changes the mapping StaffBGDID (or the staff member's mapping of that division).
CREATE FUNCTION usp_sch_staffboardgradedivision_insert(staffbgdid bigint, admissionid bigint, boardclassid integer,
    divisionid integer, fromdate timestamp, todate timestamp, isactive boolean, createdby integer,
    createdate timestamp, recordinsert boolean, recordupdate boolean, tag1 text, tag2 text, tag3 text, tag4 text)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF recordinsert THEN
        RETURN QUERY INSERT INTO staffboardgradedivision AS m (admissionid, boardclassid, divisionid, fromdate, todate,
            isactive, tag1, tag2, tag3, tag4, createdby, createdate)
        VALUES (admissionid, boardclassid, divisionid, nullif(fromdate, '1900-01-01'), nullif(todate, '1900-01-01'),
            isactive, tag1, tag2, tag3, tag4, createdby, coalesce(nullif(createdate, '1900-01-01'), localtimestamp))
        ON CONFLICT ON CONSTRAINT staffboardgradedivision_admissionid_boardclassid_divisionid_key DO UPDATE SET
            fromdate = EXCLUDED.fromdate, todate = EXCLUDED.todate, isactive = EXCLUDED.isactive, tag1 = EXCLUDED.tag1,
            tag2 = EXCLUDED.tag2, tag3 = EXCLUDED.tag3, tag4 = EXCLUDED.tag4, modifydate = localtimestamp
        RETURNING m.staffbgdid;
    ELSIF recordupdate THEN
        RETURN QUERY UPDATE staffboardgradedivision AS m SET fromdate = nullif(fromdate, '1900-01-01'),
            todate = nullif(todate, '1900-01-01'), isactive = isactive, tag1 = tag1, tag2 = tag2, tag3 = tag3,
            tag4 = tag4, modifydate = localtimestamp
        WHERE (coalesce(staffbgdid, 0) <> 0 AND m.staffbgdid = staffbgdid)
           OR (coalesce(staffbgdid, 0) = 0 AND m.admissionid = admissionid AND m.boardclassid = boardclassid
               AND m.divisionid = divisionid)
        RETURNING m.staffbgdid;
    END IF;
END $$;

-- A staff member with their role, as the staff lists show them.
CREATE TYPE staff_bgd_row AS ("AdmissionID" text, "Boardname" text, "Classname" text, "Rolename" text,
    "Firstname" text, "Lastname" text, "EnrollmentNo" text, "Fathername" text, "SchoolyearboardID" text,
    "BoardclassID" text, "RoleID" text, "StaffRoleID" text, "Fromdate" text, "Todate" text, "RoleUserID" text,
    "Tag1" text, "Tag2" text, "Tag3" text, "Tag4" text, "IsActive" text, "DivisionID" text, "DivisionName" text,
    "DvisionCpacity" text, "Occupied" text, "AllBoardclassID" text, "StaffBGDID" text, "MappedAdmissionID" text,
    "MappedBoardclassID" text, "MappedDivisionID" text, "MappedIsActive" text, "MappedTag1" text,
    "MappedTag2" text, "MappedTag3" text, "MappedTag4" text, "MappedFromdate" text, "MappedTodate" text,
    "Name" text);

-- The staff (of a role, RoleID, or one) against the divisions of the board class (BoardclassID 0: every board
-- class division), with their mapping to each: Mapped keeps the mapped ones only; IsActive (unless Showall)
-- is the staff role's, ActiveDiv (unless ShowallDiv) the mapping's; NoOfDivisions keeps the staff mapped to
-- fewer divisions than that; Fromdate, Todate and Tag1-4 filter the mappings.
CREATE FUNCTION sch_staff_bgd(boardclassid integer, mapped boolean, staffbgdid bigint, admissionid bigint,
    divisionid integer, fromdate timestamp, todate timestamp, isactive boolean, showall boolean, tag1 text,
    tag2 text, tag3 text, tag4 text, noofdivisions integer, userid bigint, role text, roleid integer,
    activediv boolean, showalldiv boolean)
RETURNS SETOF staff_bgd_row LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.staffid::text, b.boardname::text, c.classname::text, p.rolename::text, p.firstname::text,
           p.lastname::text, p.employeenumber::text, p.fathername::text, bc.schoolyearboardid::text,
           bc.boardclassid::text, p.roleid::text, p.staffroleid::text, to_char(r.fromdate, 'YYYY-MM-DD'),
           to_char(r.todate, 'YYYY-MM-DD'), p.roleuserid::text, r.tag1::text, r.tag2::text, r.tag3::text,
           r.tag4::text, r.isactive::text, d.divisionid::text, d.divisionname::text, bcd.seats::text,
           (SELECT count(*) FROM admissiondivision ad
            WHERE ad.boardclassdivisionid = bcd.boardclassdivisionid AND ad.isactive)::text,
           (SELECT string_agg(DISTINCT x.boardclassid::text, ',') FROM staffboardgradedivision x
            WHERE x.admissionid = p.staffid AND x.isactive),
           m.staffbgdid::text, m.admissionid::text, m.boardclassid::text, m.divisionid::text, m.isactive::text,
           m.tag1::text, m.tag2::text, m.tag3::text, m.tag4::text, to_char(m.fromdate, 'YYYY-MM-DD'),
           to_char(m.todate, 'YYYY-MM-DD'), sch_prl_staffname(p.staffid)
    FROM prl_staff p
    JOIN staffrole r ON r.staffroleid = p.staffroleid
    CROSS JOIN boardclassdivision bcd
    JOIN boardclass bc ON bc.boardclassid = bcd.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = sb.boardid
    JOIN division d ON d.divisionid = bcd.divisionid
    LEFT JOIN staffboardgradedivision m ON m.admissionid = p.staffid AND m.boardclassid = bcd.boardclassid
         AND m.divisionid = bcd.divisionid
    WHERE (coalesce(boardclassid, 0) = 0 OR bcd.boardclassid = boardclassid)
      AND (coalesce(divisionid, 0) = 0 OR bcd.divisionid = divisionid)
      AND (coalesce(admissionid, 0) = 0 OR p.staffid = admissionid)
      AND (coalesce(staffbgdid, 0) = 0 OR m.staffbgdid = staffbgdid)
      AND (NOT mapped OR m.staffbgdid IS NOT NULL)
      AND (showall OR r.isactive = isactive)
      AND (showalldiv OR m.staffbgdid IS NULL OR m.isactive = activediv)
      AND (coalesce(roleid, 0) = 0 OR p.roleid = roleid)
      AND sch_prl_in_roles(p.staffid, role)
      AND (sch_nodate(fromdate) OR m.fromdate::date >= fromdate::date)
      AND (sch_nodate(todate) OR m.todate::date <= todate::date)
      AND sch_match(m.tag1, tag1) AND sch_match(m.tag2, tag2) AND sch_match(m.tag3, tag3)
      AND sch_match(m.tag4, tag4)
      AND (coalesce(noofdivisions, 0) = 0 OR (SELECT count(*) FROM staffboardgradedivision x
                                              WHERE x.admissionid = p.staffid AND x.isactive) < noofdivisions)
      AND sch_prl_user_sees(userid, p.staffid)
    ORDER BY c.classname, d.divisionname, 37;
END $$;

-- GetStaffdivision.
CREATE FUNCTION usp_sch_staffboardgradedivision_select(boardclassid integer, mapped boolean, staffbgdid bigint,
    admissionid bigint, divisionid integer, fromdate timestamp, todate timestamp, isactive boolean, showall boolean,
    tag1 text, tag2 text, tag3 text, tag4 text, noofdivisions integer, userid bigint, role text, roleid integer,
    activediv boolean, showalldiv boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XMLRootClass', 'StaffBGD', (SELECT json_agg(t) FROM sch_staff_bgd(boardclassid, mapped,
        staffbgdid, admissionid, divisionid, fromdate, todate, isactive, showall, tag1, tag2, tag3, tag4,
        noofdivisions, userid, role, roleid, activediv, showalldiv) t));
END $$;

-- StaffBGD report (DefaultRpt "StaffBGD").
CREATE FUNCTION usp_sch_staffboardgradedivision_rpt_select(boardclassid integer, mapped boolean, staffbgdid bigint,
    admissionid bigint, divisionid integer, fromdate timestamp, todate timestamp, isactive boolean, showall boolean,
    tag1 text, tag2 text, tag3 text, tag4 text, noofdivisions integer, userid bigint, role text, roleid integer,
    activediv boolean, showalldiv boolean)
RETURNS SETOF staff_bgd_row LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT * FROM sch_staff_bgd(boardclassid, mapped, staffbgdid, admissionid, divisionid, fromdate,
        todate, isactive, showall, tag1, tag2, tag3, tag4, noofdivisions, userid, role, roleid, activediv, showalldiv);
END $$;

-- Subjects of staff -----------------------------------------------------------------------------------------------

-- InsertstaffSubjects: the staff member teaches (IsCurrent) or no longer teaches the division subject; a
-- DivisionsubjectID of 0 is found from the subject and the board class division, a StaffBGDID of 0 from the
-- staff member's mapping to that division. The staff subject's id.
CREATE FUNCTION usp_sch_staffsubject_insert(staffsubjectid bigint, admissionid bigint, staffbgdid bigint,
    divisionsubjectid bigint, iscurrent boolean, applieddate timestamp, subjectid bigint,
    boardclassdivisionid integer, sequenceno smallint, term text, createdby integer, tag1 text, tag2 text,
    tag3 text, tag4 text, tag5 text, tag6 text)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    dsid bigint := divisionsubjectid;
    bcdid integer := boardclassdivisionid;
    bgdid bigint := staffbgdid;
BEGIN
    IF coalesce(dsid, 0) = 0 THEN
        SELECT ds.divisionsubjectid INTO dsid FROM divisionsubject ds
        WHERE ds.subjectid = subjectid AND ds.boardclassdivisionid = bcdid;
    END IF;
    IF coalesce(bcdid, 0) = 0 THEN
        SELECT ds.boardclassdivisionid INTO bcdid FROM divisionsubject ds WHERE ds.divisionsubjectid = dsid;
    END IF;
    IF coalesce(bgdid, 0) = 0 THEN
        SELECT m.staffbgdid INTO bgdid FROM staffboardgradedivision m
        JOIN boardclassdivision bcd ON bcd.boardclassid = m.boardclassid AND bcd.divisionid = m.divisionid
        WHERE m.admissionid = admissionid AND bcd.boardclassdivisionid = bcdid;
    END IF;
    IF coalesce(staffsubjectid, 0) = 0 THEN
        RETURN QUERY INSERT INTO staffsubject AS x (admissionid, staffbgdid, divisionsubjectid, subjectid,
            boardclassdivisionid, iscurrent, applieddate, sequenceno, term, tag1, tag2, tag3, tag4, tag5, tag6,
            createdby)
        VALUES (admissionid, coalesce(bgdid, 0), dsid, coalesce(subjectid, 0), coalesce(bcdid, 0),
            coalesce(iscurrent, true), nullif(applieddate, '1900-01-01'), coalesce(sequenceno, 0), term, tag1, tag2,
            tag3, tag4, tag5, tag6, createdby)
        ON CONFLICT ON CONSTRAINT staffsubject_admissionid_divisionsubjectid_key DO UPDATE SET
            staffbgdid = EXCLUDED.staffbgdid, iscurrent = EXCLUDED.iscurrent,
            applieddate = coalesce(EXCLUDED.applieddate, x.applieddate), sequenceno = EXCLUDED.sequenceno,
            term = EXCLUDED.term, tag1 = EXCLUDED.tag1, tag2 = EXCLUDED.tag2, tag3 = EXCLUDED.tag3,
            tag4 = EXCLUDED.tag4, tag5 = EXCLUDED.tag5, tag6 = EXCLUDED.tag6, modifydate = localtimestamp
        RETURNING x.staffsubjectid;
    ELSE
        RETURN QUERY UPDATE staffsubject AS x SET admissionid = admissionid, staffbgdid = coalesce(bgdid, 0),
            divisionsubjectid = dsid, subjectid = coalesce(subjectid, 0), boardclassdivisionid = coalesce(bcdid, 0),
            iscurrent = coalesce(iscurrent, true), applieddate = nullif(applieddate, '1900-01-01'),
            sequenceno = coalesce(sequenceno, 0), term = term, tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4,
            tag5 = tag5, tag6 = tag6, modifydate = localtimestamp
        WHERE x.staffsubjectid = staffsubjectid RETURNING x.staffsubjectid;
    END IF;
END $$;

CREATE TYPE staff_subject_row AS ("StudentID" text, "StaffSubjectID" text, "DivisionsubjectID" text,
    "Subjectname" text, "SubjectTypename" text, "AdmissionID" text, "Boardname" text, "Classname" text,
    "Rolename" text, "Firstname" text, "Lastname" text, "EmpName" text, "EnrollmentNo" text, "Fathername" text,
    "SchoolyearboardID" text, "BoardclassID" text, "Tag1" text, "RoleID" text, "StaffRoleID" text,
    "Fromdate" text, "Todate" text, "RoleUserID" text, "Tag2" text, "Tag3" text, "Tag4" text, "IsActive" text,
    "DivisionID" text, "DivisionName" text, "StaffBGDID" text, "MappedAdmissionID" text,
    "MappedBoardclassID" text, "MappedDivisionID" text, "MappedIsActive" text, "MappedTag1" text,
    "MappedTag2" text, "MappedTag3" text, "MappedTag4" text, "MappedFromdate" text, "MappedTodate" text,
    "BoardclassdivisionID" text, "SubjectID" text, "SubjectTypeID" text, "Mapped" boolean);

-- The staff mapped to divisions against the subjects of those divisions: Mapped keeps the subjects each
-- teaches (IsCurrent), ShowAll lists every subject of the division with whether the staff member teaches it.
-- IsActive is the staff role's, ActiveDiv (unless ShowallDiv) the division mapping's.
CREATE FUNCTION sch_staff_subjects(staffsubjectid bigint, staffbgdid bigint, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer,
    divisionsubjectid bigint, mapped boolean, showall boolean, userid bigint, role text, roleid integer,
    noofdivisions integer, activediv boolean, showalldiv boolean, roleuserid bigint, staffroleid bigint,
    isactive boolean)
RETURNS SETOF staff_subject_row LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.studentid::text, x.staffsubjectid::text, ds.divisionsubjectid::text, sj.subjectname::text,
           st.subjecttypename::text, p.staffid::text, b.boardname::text, c.classname::text, p.rolename::text,
           p.firstname::text, p.lastname::text, sch_prl_staffname(p.staffid), p.employeenumber::text,
           p.fathername::text, bc.schoolyearboardid::text, bc.boardclassid::text, r.tag1::text, p.roleid::text,
           p.staffroleid::text, to_char(r.fromdate, 'YYYY-MM-DD'), to_char(r.todate, 'YYYY-MM-DD'),
           p.roleuserid::text, r.tag2::text, r.tag3::text, r.tag4::text, r.isactive::text, d.divisionid::text,
           d.divisionname::text, m.staffbgdid::text, m.admissionid::text, m.boardclassid::text, m.divisionid::text,
           m.isactive::text, m.tag1::text, m.tag2::text, m.tag3::text, m.tag4::text,
           to_char(m.fromdate, 'YYYY-MM-DD'), to_char(m.todate, 'YYYY-MM-DD'), bcd.boardclassdivisionid::text,
           sj.subjectid::text, st.subjecttypeid::text, coalesce(x.iscurrent, false)
    FROM staffboardgradedivision m
    JOIN prl_staff p ON p.staffid = m.admissionid
    JOIN staffrole r ON r.staffroleid = p.staffroleid
    JOIN boardclassdivision bcd ON bcd.boardclassid = m.boardclassid AND bcd.divisionid = m.divisionid
    JOIN boardclass bc ON bc.boardclassid = bcd.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = sb.boardid
    JOIN division d ON d.divisionid = bcd.divisionid
    JOIN divisionsubject ds ON ds.boardclassdivisionid = bcd.boardclassdivisionid
    JOIN subject sj ON sj.subjectid = ds.subjectid
    JOIN subjecttype st ON st.subjecttypeid = sj.subjecttypeid
    LEFT JOIN staffsubject x ON x.admissionid = m.admissionid AND x.divisionsubjectid = ds.divisionsubjectid
    WHERE (showall OR coalesce(x.iscurrent, false) = mapped)
      AND (coalesce(staffsubjectid, 0) = 0 OR x.staffsubjectid = staffsubjectid)
      AND (coalesce(staffbgdid, 0) = 0 OR m.staffbgdid = staffbgdid)
      AND (coalesce(boardclassid, 0) = 0 OR m.boardclassid = boardclassid)
      AND (coalesce(boardclassdivisionid, 0) = 0 OR bcd.boardclassdivisionid = boardclassdivisionid)
      AND (coalesce(divisionid, 0) = 0 OR m.divisionid = divisionid)
      AND (coalesce(admissionid, 0) = 0 OR m.admissionid = admissionid)
      AND (coalesce(subjecttypeid, 0) = 0 OR sj.subjecttypeid = subjecttypeid)
      AND (coalesce(divisionsubjectid, 0) = 0 OR ds.divisionsubjectid = divisionsubjectid)
      AND sch_prl_in_roles(p.staffid, role)
      AND (coalesce(roleid, 0) = 0 OR p.roleid = roleid)
      AND (coalesce(noofdivisions, 0) = 0 OR (SELECT count(*) FROM staffboardgradedivision y
                                              WHERE y.admissionid = p.staffid AND y.isactive) < noofdivisions)
      AND (showalldiv OR m.isactive = activediv)
      AND (coalesce(roleuserid, 0) = 0 OR p.roleuserid = roleuserid)
      AND (coalesce(staffroleid, 0) = 0 OR p.staffroleid = staffroleid)
      AND r.isactive = isactive
      AND sch_prl_user_sees(userid, p.staffid)
    ORDER BY c.classname, d.divisionname, 12, ds.sequenceno, sj.subjectname;
END $$;

-- GetDivisionstaffsubjecttree: each staff member of the divisions holding their division subjects.
CREATE FUNCTION usp_sch_staffsubjectlist_select(staffsubjectid bigint, staffbgdid bigint, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer,
    divisionsubjectid bigint, mapped boolean, showall boolean, userid bigint, role text, roleid integer,
    noofdivisions integer, activediv boolean, showalldiv boolean, roleuserid bigint, staffroleid bigint,
    isactive boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    result text := '';
    g record;
BEGIN
    FOR g IN SELECT r."AdmissionID", r."EmpName", r."EnrollmentNo", r."Rolename", r."StaffBGDID",
                    r."BoardclassdivisionID", r."BoardclassID", r."DivisionID", r."Classname", r."DivisionName",
                    json_agg(json_build_object('DivisionsubjectID', r."DivisionsubjectID", 'SubjectID', r."SubjectID",
                        'Subjectname', r."Subjectname", 'SubjectTypeID', r."SubjectTypeID",
                        'SubjectTypename', r."SubjectTypename", 'StaffSubjectID', r."StaffSubjectID",
                        'Mapped', r."Mapped")) AS subjects
             FROM sch_staff_subjects(staffsubjectid, staffbgdid, boardclassid, boardclassdivisionid, divisionid,
                 admissionid, subjecttypeid, divisionsubjectid, mapped, showall, userid, role, roleid, noofdivisions,
                 activediv, showalldiv, roleuserid, staffroleid, isactive) r
             GROUP BY r."AdmissionID", r."EmpName", r."EnrollmentNo", r."Rolename", r."StaffBGDID",
                      r."BoardclassdivisionID", r."BoardclassID", r."DivisionID", r."Classname", r."DivisionName"
             ORDER BY r."Classname", r."DivisionName", r."EmpName"
    LOOP
        result := result || sch_xml_open('Staff', json_build_object('AdmissionID', g."AdmissionID",
                'Name', g."EmpName", 'EnrollmentNo', g."EnrollmentNo", 'Rolename', g."Rolename",
                'StaffBGDID', g."StaffBGDID", 'BoardclassdivisionID', g."BoardclassdivisionID",
                'BoardclassID', g."BoardclassID", 'DivisionID', g."DivisionID", 'Classname', g."Classname",
                'DivisionName', g."DivisionName"))
            || sch_xml_rows('Subject', g.subjects) || '</Staff>';
    END LOOP;
    RETURN '<Subjects>' || result || '</Subjects>';
END $$;

-- StaffBGDSubject report (DefaultRpt "StaffBGDSubject").
CREATE FUNCTION usp_sch_staffsubjectlist_rpt_select(staffsubjectid bigint, staffbgdid bigint, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer,
    divisionsubjectid bigint, mapped boolean, showall boolean, userid bigint, role text, roleid integer,
    noofdivisions integer, activediv boolean, showalldiv boolean, roleuserid bigint, staffroleid bigint,
    isactive boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF staff_subject_row LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT * FROM sch_staff_subjects(staffsubjectid, staffbgdid, boardclassid, boardclassdivisionid,
        divisionid, admissionid, subjecttypeid, divisionsubjectid, mapped, showall, userid, role, roleid,
        noofdivisions, activediv, showalldiv, roleuserid, staffroleid, isactive);
END $$;

-- Timetable lookups -------------------------------------------------------------------------------------------------

-- GetStaffWithTT: the staff (or one) with what the timetable (or any, TimeTableID 0) holds for them in a slot
-- (or every slot) on a date, and whether they are taken then (Booked: a period, or away that slot).
CREATE FUNCTION usp_sch_tt_stafffromtt_select(timetableid integer, staffadmissionid integer, slotid integer,
    date timestamp)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('StaffTTs', 'StaffTT', (SELECT json_agg(t) FROM (
        SELECT p.staffid AS "StaffAdmissionID", sch_prl_staffname(p.staffid) AS "Staffname",
               p.rolename AS "Rolename", s.slotid AS "SlotID", s.slotname AS "SlotName",
               date::date::timestamp AS "Date", x.timetabledetailid AS "TimeTableDetailID",
               x.timetableid AS "TimeTableID", a.activityname AS "ActivityName", c.classname AS "Classname",
               d.divisionname AS "Divisionname",
               (x.timetabledetailid IS NOT NULL OR EXISTS (
                   SELECT 1 FROM tt_staffdate z WHERE z.admissionid = p.staffid AND z.slotid = s.slotid
                   AND z.date::date = date::date AND z.isactive)) AS "Booked"
        FROM prl_staff p
        JOIN tt_slot s ON (coalesce(slotid, 0) = 0 OR s.slotid = slotid) AND s.isactive
        LEFT JOIN (tt_timetabledetail_booked x JOIN tt_period q ON q.periodid = x.periodid)
               ON x.staffadmissionid = p.staffid AND q.slotid = s.slotid AND x.date::date = date::date
              AND (coalesce(timetableid, 0) = 0 OR x.timetableid = timetableid) AND x.isactive
        LEFT JOIN tt_activity a ON a.activityid = x.activityid
        LEFT JOIN boardclass bc ON bc.boardclassid = q.boardclassid
        LEFT JOIN class c ON c.classid = bc.classid
        LEFT JOIN division d ON d.divisionid = q.divisionid
        WHERE (coalesce(staffadmissionid, 0) = 0 OR p.staffid = staffadmissionid)
        ORDER BY 2, p.staffid, s.sequence) t));
END $$;

-- GetSubject_staff: the staff who teach the division subject (or the subjects of the division, taught as the
-- activity type when one is given: tt_staffsubjectactivitytype, 095), and whether each is free in the slot on the date (not in another period
-- of a timetable then, not away).
CREATE FUNCTION usp_sch_tt_subject_staff_select(divisionsubjectid integer, date timestamp, slotid integer,
    divisionid integer, activitytypeid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('StaffSubjects', 'StaffSubject', (SELECT json_agg(t) FROM (
        SELECT x.staffsubjectid AS "StaffSubjectID", x.admissionid AS "AdmissionID",
               sch_prl_staffname(x.admissionid) AS "Staffname", x.divisionsubjectid AS "DivisionsubjectID",
               sj.subjectname AS "Subjectname", bcd.divisionid AS "DivisionID",
               NOT (sch_nodate(date) OR coalesce(slotid, 0) = 0) AND (
                   EXISTS (SELECT 1 FROM tt_timetabledetail y JOIN tt_period q ON q.periodid = y.periodid
                           WHERE y.staffadmissionid = x.admissionid AND q.slotid = slotid
                             AND y.date::date = date::date AND y.isactive)
                   OR EXISTS (SELECT 1 FROM tt_staffdate z WHERE z.admissionid = x.admissionid AND z.slotid = slotid
                              AND z.date::date = date::date AND z.isactive)) AS "Booked"
        FROM staffsubject x
        JOIN divisionsubject ds ON ds.divisionsubjectid = x.divisionsubjectid
        JOIN subject sj ON sj.subjectid = ds.subjectid
        JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ds.boardclassdivisionid
        WHERE x.iscurrent
          AND (coalesce(divisionsubjectid, 0) = 0 OR x.divisionsubjectid = divisionsubjectid)
          AND (coalesce(divisionid, 0) = 0 OR bcd.divisionid = divisionid)
          AND (coalesce(activitytypeid, 0) = 0 OR EXISTS (
                SELECT 1 FROM tt_staffsubjectactivitytype l WHERE l.staffsubjectid = x.staffsubjectid
                AND l.isactive AND l.activitytypeid = activitytypeid))
        ORDER BY "Booked", 3) t));
END $$;
