-- Masters: the percentage of a student in a subject level set by hand (StudentService.updatepercentageMarks).
-- Conventions as in 011_masters_school_procs.sql.

-- Sets (or replaces) the percentage Tagfield2 of the admission in the subject, term and paper group; the key.
CREATE FUNCTION usp_sch_sublevelcalpercent_modify(boardclassid integer, divisionid integer, schoolyearid integer,
    termid integer, classpapergroupid integer, divisionsubjectid integer, admissionid bigint, tagfield2 numeric,
    createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO sublevelcalpercent AS p (schoolyearid, boardclassid, divisionid, termid, classpapergroupid,
        divisionsubjectid, admissionid, percent, createdby)
    VALUES (schoolyearid, boardclassid, divisionid, termid, coalesce(classpapergroupid, 0), divisionsubjectid,
        admissionid, tagfield2, createdby)
    ON CONFLICT ON CONSTRAINT sublevelcalpercent_key
    DO UPDATE SET percent = EXCLUDED.percent, schoolyearid = EXCLUDED.schoolyearid,
        boardclassid = EXCLUDED.boardclassid, divisionid = EXCLUDED.divisionid, modifydate = now()
    RETURNING p.sublevelcalpercentid INTO newid;
    RETURN newid;
END $$;
