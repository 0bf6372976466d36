-- Payroll setup (PRService.asmx): head categories, heads, salary and leave templates, the template lines
-- applied to each staff member, the formula check, and the lists built on them. Tables: 060_payroll_tables.sql.
-- Selects read by ExecuteScalar return XML text (sch_xml, root as the web method's fallback names it); an
-- insert-or-update (ID 0: insert) returns the row's key, no row when the key to update is not there (the data
-- layer then says NullReturned). Arguments carry the SqlParameter names; "#variable_conflict use_variable" lets
-- them share names with columns, which are always written with their table's alias. UserType and Search1-5
-- are passed by every caller and filter nothing.

-- Helpers ----------------------------------------------------------------------------------------------------

-- A staff member of the roles given (a comma list of role ids or role names; empty: any role).
CREATE FUNCTION sch_prl_in_roles(staffid bigint, roles text) RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce(trim(roles), '') = '' OR EXISTS (
        SELECT 1 FROM staffrole sr JOIN role r ON r.roleid = sr.roleid
        WHERE sr.admissionid = staffid
          AND EXISTS (SELECT 1 FROM unnest(string_to_array(roles, ',')) x(v)
                      WHERE trim(x.v) <> '' AND (trim(x.v) = r.roleid::text OR lower(trim(x.v)) = lower(r.rolename))))
$$;

-- Whether the login UserID may see a staff member's rows: no login given (0), a login that is no staff member
-- (an administrator), the staff member's own login, or the login of the staff member's authority.
CREATE FUNCTION sch_prl_user_sees(userid bigint, staffid bigint) RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce(userid, 0) = 0
        OR NOT EXISTS (SELECT 1 FROM prl_staff s WHERE s.userid = sch_prl_user_sees.userid)
        OR EXISTS (SELECT 1 FROM prl_staff s WHERE s.userid = sch_prl_user_sees.userid
                   AND (s.staffid = sch_prl_user_sees.staffid
                        OR EXISTS (SELECT 1 FROM prl_staffauthority a
                                   WHERE a.staffid = sch_prl_user_sees.staffid AND a.authorityid = s.staffid)))
$$;

-- The name of a staff member as the lists show it.
CREATE FUNCTION sch_prl_staffname(staffid bigint) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT concat_ws(' ', s.firstname, s.fathername, s.lastname)
    FROM admission a JOIN student s ON s.studentid = a.studentid WHERE a.admissionid = staffid
$$;

-- A formula's value: + - * /, signs and brackets over numbers and heads written [Head name], each head taking its
-- value from heads (a JSON object head name -> amount). A head not given is an error, as is a formula that
-- does not parse.
CREATE FUNCTION sch_prl_formula_value(formula text, heads jsonb) RETURNS numeric LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
    tokens text[] := '{}';
    output text[] := '{}';
    ops text[] := '{}';
    stack numeric[] := '{}';
    m text[];
    tok text;
    prev text := '(';
    a numeric;
    b numeric;
    headname text;
    rest text := coalesce(formula, '');
BEGIN
    IF trim(rest) = '' THEN
        RAISE EXCEPTION '50001: The formula is empty';
    END IF;
    -- Tokens: numbers, [heads], operators and brackets; a head becomes its value.
    WHILE rest <> '' LOOP
        rest := ltrim(rest);
        EXIT WHEN rest = '';
        m := regexp_match(rest, '^(\d+(\.\d+)?|\.\d+)');
        IF m IS NOT NULL THEN
            tok := m[1];
        ELSIF left(rest, 1) = '[' THEN
            headname := substring(rest FROM '^\[([^\]]*)\]');
            IF headname IS NULL THEN
                RAISE EXCEPTION '50001: A head is not closed with ] in the formula';
            END IF;
            SELECT h.value INTO tok FROM jsonb_each_text(heads) h WHERE lower(h.key) = lower(trim(headname));
            IF tok IS NULL THEN
                RAISE EXCEPTION '50001: Unknown head [%] in the formula', headname;
            END IF;
            rest := substr(rest, length(headname) + 3);
            IF tok::numeric < 0 THEN
                tokens := tokens || ARRAY['(', '0', '-', (-tok::numeric)::text, ')'];
            ELSE
                tokens := tokens || tok::numeric::text;
            END IF;
            CONTINUE;
        ELSIF left(rest, 1) IN ('+', '-', '*', '/', '(', ')') THEN
            tok := left(rest, 1);
        ELSE
            RAISE EXCEPTION '50001: Incorrect syntax near "%" in the formula', left(rest, 10);
        END IF;
        tokens := tokens || tok;
        rest := substr(rest, length(tok) + 1);
    END LOOP;
    -- Shunting-yard into reverse Polish.
    FOREACH tok IN ARRAY tokens LOOP
        CONTINUE WHEN tok = '';
        IF tok ~ '^(\d+(\.\d+)?|\.\d+)$' THEN
            output := output || tok;
        ELSIF tok = '(' THEN
            ops := ops || tok;
        ELSIF tok = ')' THEN
            WHILE cardinality(ops) > 0 AND ops[cardinality(ops)] <> '(' LOOP
                output := output || ops[cardinality(ops)];
                ops := ops[1:cardinality(ops) - 1];
            END LOOP;
            IF cardinality(ops) = 0 THEN
                RAISE EXCEPTION '50001: Incorrect syntax near ")" in the formula';
            END IF;
            ops := ops[1:cardinality(ops) - 1];
        ELSE
            IF tok IN ('+', '-') AND prev IN ('(', '+', '-', '*', '/', '~') THEN
                -- A sign: a minus is the unary '~', binding before any other operator; a plus is nothing.
                CONTINUE WHEN tok = '+';
                tok := '~';
            ELSE
                WHILE cardinality(ops) > 0 AND ops[cardinality(ops)] <> '('
                      AND (ops[cardinality(ops)] IN ('*', '/', '~') OR tok IN ('+', '-')) LOOP
                    output := output || ops[cardinality(ops)];
                    ops := ops[1:cardinality(ops) - 1];
                END LOOP;
            END IF;
            ops := ops || tok;
        END IF;
        prev := tok;
    END LOOP;
    WHILE cardinality(ops) > 0 LOOP
        IF ops[cardinality(ops)] = '(' THEN
            RAISE EXCEPTION '50001: Incorrect syntax: a "(" is not closed in the formula';
        END IF;
        output := output || ops[cardinality(ops)];
        ops := ops[1:cardinality(ops) - 1];
    END LOOP;
    FOREACH tok IN ARRAY output LOOP
        IF tok = '~' THEN
            IF cardinality(stack) < 1 THEN
                RAISE EXCEPTION '50001: Incorrect syntax near "-" in the formula';
            END IF;
            stack[cardinality(stack)] := -stack[cardinality(stack)];
        ELSIF tok IN ('+', '-', '*', '/') THEN
            IF cardinality(stack) < 2 THEN
                RAISE EXCEPTION '50001: Incorrect syntax near "%" in the formula', tok;
            END IF;
            b := stack[cardinality(stack)];
            a := stack[cardinality(stack) - 1];
            stack := stack[1:cardinality(stack) - 2];
            IF tok = '/' AND b = 0 THEN
                RAISE EXCEPTION '50001: Divide by zero in the formula';
            END IF;
            stack := stack || CASE tok WHEN '+' THEN a + b WHEN '-' THEN a - b WHEN '*' THEN a * b ELSE a / b END;
        ELSE
            stack := stack || tok::numeric;
        END IF;
    END LOOP;
    IF cardinality(stack) <> 1 THEN
        RAISE EXCEPTION '50001: Incorrect syntax: the formula is not complete';
    END IF;
    RETURN round(stack[1], 4);
END $$;

-- The amounts of a staff member's heads as on a date: each active salary line attached then, fixed ones at
-- their amount, formula ones worked out from the others (in as many rounds as formulas refer to formulas; what
-- refers to a head the staff member does not have counts as 0).
CREATE FUNCTION sch_prl_staff_amounts(staffid bigint, asondate timestamp)
RETURNS TABLE (usertemplatedetailid bigint, headid integer, headname varchar, amount numeric)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
DECLARE
    ids bigint[];
    heads integer[];
    names varchar[];
    formulas text[];
    amounts numeric[];
    known jsonb := '{}';
    i integer;
    solved integer;
BEGIN
    SELECT array_agg(u.usertemplatedetailid ORDER BY u.usertemplatedetailid),
           array_agg(u.headid ORDER BY u.usertemplatedetailid),
           array_agg(h.headname ORDER BY u.usertemplatedetailid),
           array_agg(CASE WHEN coalesce(trim(u.formulafield), '') <> '' AND NOT u.fix THEN u.formulafield END
                     ORDER BY u.usertemplatedetailid),
           array_agg(CASE WHEN coalesce(trim(u.formulafield), '') <> '' AND NOT u.fix THEN NULL ELSE u.amount END
                     ORDER BY u.usertemplatedetailid)
    INTO ids, heads, names, formulas, amounts
    FROM prl_usertemplatedetail u
    JOIN prl_head h ON h.headid = u.headid
    WHERE u.staffid = staffid AND u.isactive AND u.leavetemplateid = 0
      AND coalesce(u.attachdate, u.applyedfrom, '1900-01-01')::date <= asondate::date
      AND (sch_nodate(u.detachdate) OR u.detachdate::date >= asondate::date);
    IF ids IS NULL THEN
        RETURN;
    END IF;
    FOR i IN 1 .. cardinality(ids) LOOP
        IF amounts[i] IS NOT NULL THEN
            known := known || jsonb_build_object(names[i], amounts[i]);
        END IF;
    END LOOP;
    LOOP
        solved := 0;
        FOR i IN 1 .. cardinality(ids) LOOP
            CONTINUE WHEN amounts[i] IS NOT NULL;
            BEGIN
                amounts[i] := sch_prl_formula_value(formulas[i], known);
                known := known || jsonb_build_object(names[i], amounts[i]);
                solved := solved + 1;
            EXCEPTION WHEN raise_exception THEN
                NULL;
            END;
        END LOOP;
        EXIT WHEN solved = 0;
    END LOOP;
    FOR i IN 1 .. cardinality(ids) LOOP
        usertemplatedetailid := ids[i];
        headid := heads[i];
        headname := names[i];
        amount := coalesce(amounts[i], 0);
        RETURN NEXT;
    END LOOP;
END $$;

-- Head categories ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_prl_headcategory_select(headcategoryid integer, headcategory text, isactive boolean,
    showallactive boolean, description text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    tagfield5 text, tagfield6 text, tagfield7 text, fromsequenceno integer, tosequenceno integer, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PRHeadCategorys', 'PRHeadCategory', (SELECT json_agg(t) FROM (
        SELECT c.headcategoryid AS "HeadCategoryID", c.headcategory AS "HeadCategory", c.description AS "Description",
               c.isactive AS "IsActive", c.tagfield1 AS "Tagfield1", c.tagfield2 AS "Tagfield2",
               c.tagfield3 AS "Tagfield3", c.tagfield4 AS "Tagfield4", c.tagfield5 AS "Tagfield5",
               c.tagfield6 AS "Tagfield6", c.tagfield7 AS "Tagfield7", c.sequenceno AS "SequenceNo",
               (SELECT count(*) FROM prl_head h WHERE h.headcategoryid = c.headcategoryid) AS "Heads"
        FROM prl_headcategory c
        WHERE (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
          AND sch_match(c.headcategory, headcategory)
          AND (showallactive OR c.isactive = isactive)
          AND sch_match(c.description, description)
          AND sch_match(c.tagfield1, tagfield1) AND sch_match(c.tagfield2, tagfield2)
          AND sch_match(c.tagfield3, tagfield3) AND sch_match(c.tagfield4, tagfield4)
          AND sch_match(c.tagfield5, tagfield5) AND sch_match(c.tagfield6, tagfield6)
          AND sch_match(c.tagfield7, tagfield7)
          AND (coalesce(fromsequenceno, 0) = 0 OR c.sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR c.sequenceno <= tosequenceno)
        ORDER BY c.sequenceno, c.headcategory) t));
END $$;

CREATE FUNCTION usp_sch_prl_headcategory_insert(headcategoryid integer, headcategory text, isactive boolean,
    description text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 text, sequenceno integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(headcategoryid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_headcategory AS c (headcategory, isactive, description, tagfield1, tagfield2,
            tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, sequenceno, createdby)
        VALUES (headcategory, isactive, description, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
            tagfield6, tagfield7, coalesce(sequenceno, 0), createdby)
        RETURNING c.headcategoryid;
    ELSE
        RETURN QUERY UPDATE prl_headcategory AS c SET headcategory = headcategory, isactive = isactive,
            description = description, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3,
            tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7,
            sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE c.headcategoryid = headcategoryid RETURNING c.headcategoryid;
    END IF;
END $$;

-- Heads --------------------------------------------------------------------------------------------------------

-- The heads with their category, filtered as the head screen and the Heads report ask.
CREATE FUNCTION sch_prl_heads(headid integer, headname text, headcategoryid integer, headcategory text, fix boolean,
    showallfix boolean, isactive boolean, showallactive boolean, place text, description text, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text,
    fromsequenceno integer, tosequenceno integer)
RETURNS TABLE ("HeadID" integer, "Headname" varchar, "HeadCategoryID" integer, "HeadCategory" varchar,
    "Fix" boolean, "IsActive" boolean, "Place" varchar, "Description" varchar, "Tagfield1" varchar,
    "Tagfield2" varchar, "Tagfield3" varchar, "Tagfield4" varchar, "Tagfield5" varchar, "Tagfield6" varchar,
    "Tagfield7" varchar, "SequenceNo" integer, "CategoryIsActive" boolean, "CategorySequenceNo" integer)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT h.headid, h.headname, c.headcategoryid, c.headcategory, h.fix, h.isactive, h.place, h.description,
           h.tagfield1, h.tagfield2, h.tagfield3, h.tagfield4, h.tagfield5, h.tagfield6, h.tagfield7, h.sequenceno,
           c.isactive, c.sequenceno
    FROM prl_head h
    JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
    WHERE (coalesce(headid, 0) = 0 OR h.headid = headid)
      AND sch_match(h.headname, headname)
      AND (coalesce(headcategoryid, 0) = 0 OR h.headcategoryid = headcategoryid)
      AND sch_match(c.headcategory, headcategory)
      AND (showallfix OR h.fix = fix)
      AND (showallactive OR h.isactive = isactive)
      AND sch_match(h.place, place) AND sch_match(h.description, description)
      AND sch_match(h.tagfield1, tagfield1) AND sch_match(h.tagfield2, tagfield2)
      AND sch_match(h.tagfield3, tagfield3) AND sch_match(h.tagfield4, tagfield4)
      AND sch_match(h.tagfield5, tagfield5) AND sch_match(h.tagfield6, tagfield6)
      AND sch_match(h.tagfield7, tagfield7)
      AND (coalesce(fromsequenceno, 0) = 0 OR h.sequenceno >= fromsequenceno)
      AND (coalesce(tosequenceno, 0) = 0 OR h.sequenceno <= tosequenceno)
    ORDER BY c.sequenceno, c.headcategory, h.sequenceno, h.headname;
END $$;

CREATE FUNCTION usp_sch_prl_head_select(headid integer, headname text, headcategoryid integer, headcategory text,
    fix boolean, showallfix boolean, isactive boolean, showallactive boolean, place text, description text,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, fromsequenceno integer, tosequenceno integer, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PRHeadCategorys', 'PRHead', (SELECT json_agg(t) FROM (
        SELECT h."HeadID", h."Headname", h."HeadCategoryID", h."HeadCategory", h."Fix", h."IsActive", h."Place",
               h."Description", h."Tagfield1", h."Tagfield2", h."Tagfield3", h."Tagfield4", h."Tagfield5",
               h."Tagfield6", h."Tagfield7", h."SequenceNo"
        FROM sch_prl_heads(headid, headname, headcategoryid, headcategory, fix, showallfix, isactive, showallactive,
            place, description, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7,
            fromsequenceno, tosequenceno) h) t));
END $$;

CREATE FUNCTION usp_sch_prl_head_insert(headid integer, headname text, headcategoryid integer, fix boolean,
    isactive boolean, place text, description text, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, sequenceno integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(headid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_head AS h (headname, headcategoryid, fix, isactive, place, description,
            tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, sequenceno, createdby)
        VALUES (headname, headcategoryid, fix, isactive, place, description, tagfield1, tagfield2, tagfield3,
            tagfield4, tagfield5, tagfield6, tagfield7, coalesce(sequenceno, 0), createdby)
        RETURNING h.headid;
    ELSE
        RETURN QUERY UPDATE prl_head AS h SET headname = headname, headcategoryid = headcategoryid, fix = fix,
            isactive = isactive, place = place, description = description, tagfield1 = tagfield1,
            tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5,
            tagfield6 = tagfield6, tagfield7 = tagfield7, sequenceno = coalesce(sequenceno, 0),
            modifyby = createdby, modifydate = localtimestamp
        WHERE h.headid = headid RETURNING h.headid;
    END IF;
END $$;

-- GetHeadGroup: the heads grouped under their categories (Group: a category's name, or part of it).
CREATE FUNCTION usp_sch_prl_head_group_select("group" text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('List', 'HeadGroup', (SELECT json_agg(t) FROM (
        SELECT c.headcategoryid AS "HeadCategoryID", c.headcategory AS "Group", h.headid AS "HeadID",
               h.headname AS "Headname", h.fix AS "Fix", h.isactive AS "IsActive"
        FROM prl_headcategory c
        JOIN prl_head h ON h.headcategoryid = c.headcategoryid
        WHERE sch_match(c.headcategory, "group")
        ORDER BY c.sequenceno, c.headcategory, h.sequenceno, h.headname) t));
END $$;

-- Verifyformula: the formula's value with every head it names at 1 (the data layer takes a number as "valid",
-- any error as the message to show).
CREATE FUNCTION usp_sch_prl_formulaverify(formula text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_prl_formula_value(formula, (SELECT coalesce(jsonb_object_agg(h.headname, 1), '{}') FROM prl_head h))::text;
END $$;

-- Salary templates ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_prl_template_select(prltemplateid integer, templatename text, fix boolean, showallfix boolean,
    isactive boolean, showallactive boolean, description text, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text, fromsequenceno integer,
    tosequenceno integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PrlsalTemplates', 'PrlsalTemplate', (SELECT json_agg(t) FROM (
        SELECT p.prltemplateid AS "PrlTemplateId", p.templatename AS "Templatename", p.fix AS "Fix",
               p.isactive AS "IsActive", p.description AS "Description", p.tagfield1 AS "Tagfield1",
               p.tagfield2 AS "Tagfield2", p.tagfield3 AS "Tagfield3", p.tagfield4 AS "Tagfield4",
               p.tagfield5 AS "Tagfield5", p.tagfield6 AS "Tagfield6", p.tagfield7 AS "Tagfield7",
               p.tagfield8 AS "Tagfield8", p.sequenceno AS "SequenceNo",
               (SELECT count(*) FROM prl_templatedetail d WHERE d.prltemplateid = p.prltemplateid) AS "Heads",
               (SELECT count(DISTINCT u.staffid) FROM prl_usertemplatedetail u
                WHERE u.prltemplateid = p.prltemplateid AND u.isactive) AS "Staff"
        FROM prl_template p
        WHERE (coalesce(prltemplateid, 0) = 0 OR p.prltemplateid = prltemplateid)
          AND sch_match(p.templatename, templatename)
          AND (showallfix OR p.fix = fix)
          AND (showallactive OR p.isactive = isactive)
          AND sch_match(p.description, description)
          AND sch_match(p.tagfield1, tagfield1) AND sch_match(p.tagfield2, tagfield2)
          AND sch_match(p.tagfield3, tagfield3) AND sch_match(p.tagfield4, tagfield4)
          AND sch_match(p.tagfield5, tagfield5) AND sch_match(p.tagfield6, tagfield6)
          AND sch_match(p.tagfield7, tagfield7) AND sch_match(p.tagfield8, tagfield8)
          AND (coalesce(fromsequenceno, 0) = 0 OR p.sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR p.sequenceno <= tosequenceno)
        ORDER BY p.sequenceno, p.templatename) t));
END $$;

CREATE FUNCTION usp_sch_prl_template_insert(prltemplateid integer, templatename text, fix boolean, isactive boolean,
    description text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 text, tagfield8 text, sequenceno integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(prltemplateid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_template AS p (templatename, fix, isactive, description, tagfield1, tagfield2,
            tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, sequenceno, createdby)
        VALUES (templatename, fix, isactive, description, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
            tagfield6, tagfield7, tagfield8, coalesce(sequenceno, 0), createdby)
        RETURNING p.prltemplateid;
    ELSE
        RETURN QUERY UPDATE prl_template AS p SET templatename = templatename, fix = fix, isactive = isactive,
            description = description, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3,
            tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7,
            tagfield8 = tagfield8, sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE p.prltemplateid = prltemplateid RETURNING p.prltemplateid;
    END IF;
END $$;

-- A template line; a formula is checked against the heads before it is kept.
CREATE FUNCTION usp_sch_prl_templatedetail_insert(prltemplatedetailid bigint, prltemplateid integer, headid integer,
    allowedamount numeric, amount numeric, amountnew numeric, formulafield text, formulafieldnew text,
    count integer, generateinterval integer, intervalvalue text, fix boolean, isactive boolean,
    forecastdraccountid integer, forecastcraccountid integer, draccountid integer, craccountid integer,
    costcategory text, costcenter text, description text, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, sequenceno integer, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(trim(formulafield), '') <> '' THEN
        PERFORM usp_sch_prl_formulaverify(formulafield, '', '', '', '', '', '');
    END IF;
    IF coalesce(prltemplatedetailid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_templatedetail AS d (prltemplateid, headid, allowedamount, amount, amountnew,
            formulafield, formulafieldnew, count, generateinterval, intervalvalue, fix, isactive, description,
            forecastdraccountid, forecastcraccountid, draccountid, craccountid, costcategory, costcenter,
            tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, sequenceno, createdby)
        VALUES (prltemplateid, headid, coalesce(allowedamount, 0), coalesce(amount, 0), coalesce(amountnew, 0),
            formulafield, formulafieldnew, coalesce(count, 0), coalesce(generateinterval, 0), intervalvalue, fix,
            isactive, description, coalesce(forecastdraccountid, 0), coalesce(forecastcraccountid, 0),
            coalesce(draccountid, 0), coalesce(craccountid, 0), costcategory, costcenter, tagfield1, tagfield2,
            tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, coalesce(sequenceno, 0), createdby)
        RETURNING d.prltemplatedetailid;
    ELSE
        RETURN QUERY UPDATE prl_templatedetail AS d SET prltemplateid = prltemplateid, headid = headid,
            allowedamount = coalesce(allowedamount, 0), amount = coalesce(amount, 0),
            amountnew = coalesce(amountnew, 0), formulafield = formulafield, formulafieldnew = formulafieldnew,
            count = coalesce(count, 0), generateinterval = coalesce(generateinterval, 0),
            intervalvalue = intervalvalue, fix = fix, isactive = isactive, description = description,
            forecastdraccountid = coalesce(forecastdraccountid, 0),
            forecastcraccountid = coalesce(forecastcraccountid, 0), draccountid = coalesce(draccountid, 0),
            craccountid = coalesce(craccountid, 0), costcategory = costcategory, costcenter = costcenter,
            tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
            tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7,
            sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE d.prltemplatedetailid = prltemplatedetailid RETURNING d.prltemplatedetailid;
    END IF;
END $$;

CREATE FUNCTION usp_sch_prl_templatedetail_select(prltemplatedetailid bigint, prltemplateid integer,
    templatename text, headid integer, headname text, category text, fix boolean, showallfix boolean,
    isactive boolean, showallactive boolean, detailfix boolean, detailshowallfix boolean, detailisactive boolean,
    detailshowallactive boolean, description text, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text, fromsequenceno integer,
    tosequenceno integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PrlsalTemplatedetails', 'PrlsalTemplatedetail', (SELECT json_agg(t) FROM (
        SELECT d.prltemplatedetailid AS "PrlTemplatedetailId", p.prltemplateid AS "PrlTemplateId",
               p.templatename AS "Templatename", p.fix AS "Fix", p.isactive AS "IsActive",
               d.headid AS "HeadID", h.headname AS "Headname", c.headcategoryid AS "HeadCategoryID",
               c.headcategory AS "Category", d.allowedamount AS "AllowedAmount", d.amount AS "Amount",
               d.amountnew AS "AmountNew", d.formulafield AS "Formulafield", d.formulafieldnew AS "FormulafieldNew",
               d.count AS "Count", d.generateinterval AS "GenerateInterval", d.intervalvalue AS "Intervalvalue",
               d.fix AS "DetailFix", d.isactive AS "DetailIsActive", d.description AS "Description",
               d.forecastdraccountid AS "ForeCastDrAccountID", d.forecastcraccountid AS "ForeCastCrAccountID",
               d.draccountid AS "DrAccountID", d.craccountid AS "CrAccountID", d.costcategory AS "CostCategory",
               d.costcenter AS "CostCenter", d.tagfield1 AS "Tagfield1", d.tagfield2 AS "Tagfield2",
               d.tagfield3 AS "Tagfield3", d.tagfield4 AS "Tagfield4", d.tagfield5 AS "Tagfield5",
               d.tagfield6 AS "Tagfield6", d.tagfield7 AS "Tagfield7", d.sequenceno AS "SequenceNo"
        FROM prl_templatedetail d
        JOIN prl_template p ON p.prltemplateid = d.prltemplateid
        JOIN prl_head h ON h.headid = d.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE (coalesce(prltemplatedetailid, 0) = 0 OR d.prltemplatedetailid = prltemplatedetailid)
          AND (coalesce(prltemplateid, 0) = 0 OR d.prltemplateid = prltemplateid)
          AND sch_match(p.templatename, templatename)
          AND (coalesce(headid, 0) = 0 OR d.headid = headid)
          AND sch_match(h.headname, headname) AND sch_match(c.headcategory, category)
          AND (showallfix OR p.fix = fix) AND (showallactive OR p.isactive = isactive)
          AND (detailshowallfix OR d.fix = detailfix) AND (detailshowallactive OR d.isactive = detailisactive)
          AND sch_match(d.description, description)
          AND sch_match(d.tagfield1, tagfield1) AND sch_match(d.tagfield2, tagfield2)
          AND sch_match(d.tagfield3, tagfield3) AND sch_match(d.tagfield4, tagfield4)
          AND sch_match(d.tagfield5, tagfield5) AND sch_match(d.tagfield6, tagfield6)
          AND sch_match(d.tagfield7, tagfield7) AND sch_match(p.tagfield8, tagfield8)
          AND (coalesce(fromsequenceno, 0) = 0 OR d.sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR d.sequenceno <= tosequenceno)
        ORDER BY p.templatename, d.sequenceno, h.headname) t));
END $$;

-- Leave templates -----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_prl_leavetemplate_select(leavetemplateid integer, templatename text, fix boolean,
    showallfix boolean, isactive boolean, showallactive boolean, description text, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text,
    tagfield8 text, fromsequenceno integer, tosequenceno integer, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PrlleaveTemplates', 'PrlleaveTemplate', (SELECT json_agg(t) FROM (
        SELECT l.leavetemplateid AS "LeavetemplateID", l.templatename AS "Templatename", l.fix AS "Fix",
               l.isactive AS "IsActive", l.description AS "Description", l.tagfield1 AS "Tagfield1",
               l.tagfield2 AS "Tagfield2", l.tagfield3 AS "Tagfield3", l.tagfield4 AS "Tagfield4",
               l.tagfield5 AS "Tagfield5", l.tagfield6 AS "Tagfield6", l.tagfield7 AS "Tagfield7",
               l.tagfield8 AS "Tagfield8", l.sequenceno AS "SequenceNo",
               (SELECT count(*) FROM prl_leavetemplatedetail d WHERE d.leavetemplateid = l.leavetemplateid) AS "Heads"
        FROM prl_leavetemplate l
        WHERE (coalesce(leavetemplateid, 0) = 0 OR l.leavetemplateid = leavetemplateid)
          AND sch_match(l.templatename, templatename)
          AND (showallfix OR l.fix = fix)
          AND (showallactive OR l.isactive = isactive)
          AND sch_match(l.description, description)
          AND sch_match(l.tagfield1, tagfield1) AND sch_match(l.tagfield2, tagfield2)
          AND sch_match(l.tagfield3, tagfield3) AND sch_match(l.tagfield4, tagfield4)
          AND sch_match(l.tagfield5, tagfield5) AND sch_match(l.tagfield6, tagfield6)
          AND sch_match(l.tagfield7, tagfield7) AND sch_match(l.tagfield8, tagfield8)
          AND (coalesce(fromsequenceno, 0) = 0 OR l.sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR l.sequenceno <= tosequenceno)
        ORDER BY l.sequenceno, l.templatename) t));
END $$;

CREATE FUNCTION usp_sch_prl_leavetemplate_insert(leavetemplateid integer, templatename text, fix boolean,
    isactive boolean, description text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text, sequenceno integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(leavetemplateid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_leavetemplate AS l (templatename, fix, isactive, description, tagfield1,
            tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, sequenceno, createdby)
        VALUES (templatename, fix, isactive, description, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
            tagfield6, tagfield7, tagfield8, coalesce(sequenceno, 0), createdby)
        RETURNING l.leavetemplateid;
    ELSE
        RETURN QUERY UPDATE prl_leavetemplate AS l SET templatename = templatename, fix = fix, isactive = isactive,
            description = description, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3,
            tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7,
            tagfield8 = tagfield8, sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE l.leavetemplateid = leavetemplateid RETURNING l.leavetemplateid;
    END IF;
END $$;

CREATE FUNCTION usp_sch_prl_leavetemplatedetail_insert(leavetemplatedetailid bigint, leavetemplateid integer,
    headid integer, count numeric, amount numeric, amountnew numeric, formulafield text, formulafieldnew text,
    generateinterval integer, intervalvalue text, fix boolean, isactive boolean, description text,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, sequenceno integer, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(leavetemplatedetailid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_leavetemplatedetail AS d (leavetemplateid, headid, count, amount, amountnew,
            formulafield, formulafieldnew, generateinterval, intervalvalue, fix, isactive, description, tagfield1,
            tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, sequenceno, createdby)
        VALUES (leavetemplateid, headid, coalesce(count, 0), coalesce(amount, 0), coalesce(amountnew, 0),
            formulafield, formulafieldnew, coalesce(generateinterval, 0), intervalvalue, fix, isactive, description,
            tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, coalesce(sequenceno, 0),
            createdby)
        RETURNING d.leavetemplatedetailid;
    ELSE
        RETURN QUERY UPDATE prl_leavetemplatedetail AS d SET leavetemplateid = leavetemplateid, headid = headid,
            count = coalesce(count, 0), amount = coalesce(amount, 0), amountnew = coalesce(amountnew, 0),
            formulafield = formulafield, formulafieldnew = formulafieldnew,
            generateinterval = coalesce(generateinterval, 0), intervalvalue = intervalvalue, fix = fix,
            isactive = isactive, description = description, tagfield1 = tagfield1, tagfield2 = tagfield2,
            tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6,
            tagfield7 = tagfield7, sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE d.leavetemplatedetailid = leavetemplatedetailid RETURNING d.leavetemplatedetailid;
    END IF;
END $$;

CREATE FUNCTION usp_sch_prl_leavetemplatedetail_select(leavetemplatedetailid bigint, leavetemplateid integer,
    templatename text, headid integer, headname text, category text, fix boolean, showallfix boolean,
    isactive boolean, showallactive boolean, detailfix boolean, detailshowallfix boolean, detailisactive boolean,
    detailshowallactive boolean, description text, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text, fromsequenceno integer,
    tosequenceno integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PrlleaveTemplatedetails', 'PrlleaveTemplatedetail', (SELECT json_agg(t) FROM (
        SELECT d.leavetemplatedetailid AS "LeavetemplateDetailID", l.leavetemplateid AS "LeavetemplateID",
               l.templatename AS "Templatename", l.fix AS "Fix", l.isactive AS "IsActive",
               d.headid AS "HeadID", h.headname AS "Headname", c.headcategoryid AS "HeadCategoryID",
               c.headcategory AS "Category", d.count AS "Count", d.amount AS "Amount", d.amountnew AS "AmountNew",
               d.formulafield AS "Formulafield", d.formulafieldnew AS "FormulafieldNew",
               d.generateinterval AS "GenerateInterval", d.intervalvalue AS "Intervalvalue",
               d.fix AS "DetailFix", d.isactive AS "DetailIsActive", d.description AS "Description",
               d.tagfield1 AS "Tagfield1", d.tagfield2 AS "Tagfield2", d.tagfield3 AS "Tagfield3",
               d.tagfield4 AS "Tagfield4", d.tagfield5 AS "Tagfield5", d.tagfield6 AS "Tagfield6",
               d.tagfield7 AS "Tagfield7", d.sequenceno AS "SequenceNo"
        FROM prl_leavetemplatedetail d
        JOIN prl_leavetemplate l ON l.leavetemplateid = d.leavetemplateid
        JOIN prl_head h ON h.headid = d.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE (coalesce(leavetemplatedetailid, 0) = 0 OR d.leavetemplatedetailid = leavetemplatedetailid)
          AND (coalesce(leavetemplateid, 0) = 0 OR d.leavetemplateid = leavetemplateid)
          AND sch_match(l.templatename, templatename)
          AND (coalesce(headid, 0) = 0 OR d.headid = headid)
          AND sch_match(h.headname, headname) AND sch_match(c.headcategory, category)
          AND (showallfix OR l.fix = fix) AND (showallactive OR l.isactive = isactive)
          AND (detailshowallfix OR d.fix = detailfix) AND (detailshowallactive OR d.isactive = detailisactive)
          AND sch_match(d.description, description)
          AND sch_match(d.tagfield1, tagfield1) AND sch_match(d.tagfield2, tagfield2)
          AND sch_match(d.tagfield3, tagfield3) AND sch_match(d.tagfield4, tagfield4)
          AND sch_match(d.tagfield5, tagfield5) AND sch_match(d.tagfield6, tagfield6)
          AND sch_match(d.tagfield7, tagfield7) AND sch_match(l.tagfield8, tagfield8)
          AND (coalesce(fromsequenceno, 0) = 0 OR d.sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR d.sequenceno <= tosequenceno)
        ORDER BY l.templatename, d.sequenceno, h.headname) t));
END $$;

-- Templates applied to staff --------------------------------------------------------------------------------------

-- A line of a staff member's templates. A new line of a template for a head the staff member already has
-- from that template detaches the old one the day before the new one starts.
CREATE FUNCTION usp_sch_prl_usertemplatedetail_insert(usertemplatedetailid bigint, staffid bigint,
    prltemplatedetailid bigint, prltemplateid integer, leavetemplatedetailid bigint, leavetemplateid integer,
    headid integer, count integer, allowedamount numeric, amount numeric, amountnew numeric, formulafield text,
    formulafieldnew text, generateinterval integer, intervalvalue text, isactive boolean, description text,
    year text, month text, day text, fix boolean, attachdate timestamp, detachdate timestamp,
    applyedfrom timestamp, applyedto timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text, sequenceno integer, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(trim(formulafield), '') <> '' AND NOT fix THEN
        PERFORM usp_sch_prl_formulaverify(formulafield, '', '', '', '', '', '');
    END IF;
    IF coalesce(usertemplatedetailid, 0) = 0 THEN
        UPDATE prl_usertemplatedetail AS u
        SET detachdate = coalesce(attachdate, applyedfrom, localtimestamp)::date - 1, modifyby = createdby, modifydate = localtimestamp
        WHERE u.staffid = staffid AND u.headid = headid AND u.isactive
          AND u.prltemplateid = coalesce(prltemplateid, 0) AND u.leavetemplateid = coalesce(leavetemplateid, 0)
          AND sch_nodate(u.detachdate)
          AND coalesce(u.attachdate, u.applyedfrom, '1900-01-01') < coalesce(attachdate, applyedfrom, localtimestamp);
        RETURN QUERY INSERT INTO prl_usertemplatedetail AS u (staffid, prltemplatedetailid, prltemplateid,
            leavetemplatedetailid, leavetemplateid, headid, count, allowedamount, amount, amountnew, formulafield,
            formulafieldnew, generateinterval, intervalvalue, isactive, fix, description, year, month, day,
            attachdate, detachdate, applyedfrom, applyedto, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
            tagfield6, tagfield7, tagfield8, sequenceno, createdby)
        VALUES (staffid, coalesce(prltemplatedetailid, 0), coalesce(prltemplateid, 0),
            coalesce(leavetemplatedetailid, 0), coalesce(leavetemplateid, 0), headid, coalesce(count, 0),
            coalesce(allowedamount, 0), coalesce(amount, 0), coalesce(amountnew, 0), formulafield, formulafieldnew,
            coalesce(generateinterval, 0), intervalvalue, isactive, fix, description, year, month, day, attachdate,
            detachdate, applyedfrom, applyedto, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6,
            tagfield7, tagfield8, coalesce(sequenceno, 0), createdby)
        RETURNING u.usertemplatedetailid;
    ELSE
        RETURN QUERY UPDATE prl_usertemplatedetail AS u SET staffid = staffid,
            prltemplatedetailid = coalesce(prltemplatedetailid, 0), prltemplateid = coalesce(prltemplateid, 0),
            leavetemplatedetailid = coalesce(leavetemplatedetailid, 0),
            leavetemplateid = coalesce(leavetemplateid, 0), headid = headid, count = coalesce(count, 0),
            allowedamount = coalesce(allowedamount, 0), amount = coalesce(amount, 0),
            amountnew = coalesce(amountnew, 0), formulafield = formulafield, formulafieldnew = formulafieldnew,
            generateinterval = coalesce(generateinterval, 0), intervalvalue = intervalvalue, isactive = isactive,
            fix = fix, description = description, year = year, month = month, day = day, attachdate = attachdate,
            detachdate = detachdate, applyedfrom = applyedfrom, applyedto = applyedto, tagfield1 = tagfield1,
            tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5,
            tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8,
            sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE u.usertemplatedetailid = usertemplatedetailid RETURNING u.usertemplatedetailid;
    END IF;
END $$;

-- The lines of staff members' templates, with the staff member, the head and the template they came from.
CREATE FUNCTION sch_prl_usertemplate_lines()
RETURNS TABLE (usertemplatedetailid bigint, staffid bigint, staffname text, employeenumber varchar,
    prltemplatedetailid bigint, prltemplateid integer, leavetemplatedetailid bigint, leavetemplateid integer,
    templatename varchar, templatefix boolean, templateisactive boolean, headid integer, headname varchar,
    headcategoryid integer, category varchar, u prl_usertemplatedetail)
LANGUAGE sql STABLE AS $$
    SELECT u.usertemplatedetailid, u.staffid, sch_prl_staffname(u.staffid), a.enrollmentno,
           u.prltemplatedetailid, u.prltemplateid, u.leavetemplatedetailid, u.leavetemplateid,
           coalesce(p.templatename, l.templatename), coalesce(p.fix, l.fix, u.fix),
           coalesce(p.isactive, l.isactive, u.isactive), h.headid, h.headname, c.headcategoryid, c.headcategory, u
    FROM prl_usertemplatedetail u
    JOIN prl_head h ON h.headid = u.headid
    JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
    LEFT JOIN prl_template p ON p.prltemplateid = u.prltemplateid
    LEFT JOIN prl_leavetemplate l ON l.leavetemplateid = u.leavetemplateid
    LEFT JOIN admission a ON a.admissionid = u.staffid
$$;

-- GetuserTemplatedetail: Applied/NotApplied: lines with or without an ApplyedFrom date; showsaltemplate and
-- showleavetemplate: only salary or only leave template lines (neither: all).
CREATE FUNCTION usp_sch_prl_usertemplatedetail_select(usertemplatedetailid bigint, staffid bigint, role text,
    prltemplatedetailid bigint, prltemplateid integer, leavetemplatedetailid bigint, leavetemplateid integer,
    templatename text, headid integer, headname text, category text, fix boolean, showallfix boolean,
    isactive boolean, showallactive boolean, detailfix boolean, detailshowallfix boolean, detailisactive boolean,
    detailshowallactive boolean, count integer, description text, detaildescription text,
    fromattachdate timestamp, toattachdate timestamp, fromdetachdate timestamp, todetachdate timestamp,
    applyedfrom timestamp, applyedto timestamp, applied boolean, notapplied boolean, showleavetemplate boolean,
    showsaltemplate boolean, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 text, tagfield8 text, fromsequenceno integer, tosequenceno integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('UserTemplatedetails', 'UserTemplatedetail', (SELECT json_agg(t) FROM (
        SELECT x.usertemplatedetailid AS "UsertemplatedetailID", x.staffid AS "StaffID", x.staffname AS "Staffname",
               x.employeenumber AS "EmployeeNumber", x.prltemplatedetailid AS "PrlTemplatedetailId",
               x.prltemplateid AS "PrlTemplateId", x.leavetemplatedetailid AS "LeavetemplateDetailID",
               x.leavetemplateid AS "LeavetemplateID", x.templatename AS "Templatename", x.headid AS "HeadID",
               x.headname AS "Headname", x.headcategoryid AS "HeadCategoryID", x.category AS "Category",
               (x.u).count AS "Count", (x.u).allowedamount AS "AllowedAmount", (x.u).amount AS "Amount",
               (x.u).amountnew AS "AmountNew", (x.u).formulafield AS "Formulafield",
               (x.u).formulafieldnew AS "FormulafieldNew", (x.u).generateinterval AS "GenerateInterval",
               (x.u).intervalvalue AS "Intervalvalue", (x.u).isactive AS "IsActive", (x.u).fix AS "Fix",
               (x.u).description AS "Description", (x.u).year AS "Year", (x.u).month AS "Month", (x.u).day AS "Day",
               (x.u).attachdate AS "Attachdate", (x.u).detachdate AS "Detachdate",
               (x.u).applyedfrom AS "ApplyedFrom", (x.u).applyedto AS "ApplyedTo",
               (x.u).tagfield1 AS "Tagfield1", (x.u).tagfield2 AS "Tagfield2", (x.u).tagfield3 AS "Tagfield3",
               (x.u).tagfield4 AS "Tagfield4", (x.u).tagfield5 AS "Tagfield5", (x.u).tagfield6 AS "Tagfield6",
               (x.u).tagfield7 AS "Tagfield7", (x.u).tagfield8 AS "Tagfield8", (x.u).sequenceno AS "SequenceNo"
        FROM sch_prl_usertemplate_lines() x
        WHERE (coalesce(usertemplatedetailid, 0) = 0 OR x.usertemplatedetailid = usertemplatedetailid)
          AND (coalesce(staffid, 0) = 0 OR x.staffid = staffid)
          AND sch_prl_in_roles(x.staffid, role)
          AND (coalesce(prltemplatedetailid, 0) = 0 OR x.prltemplatedetailid = prltemplatedetailid)
          AND (coalesce(prltemplateid, 0) = 0 OR x.prltemplateid = prltemplateid)
          AND (coalesce(leavetemplatedetailid, 0) = 0 OR x.leavetemplatedetailid = leavetemplatedetailid)
          AND (coalesce(leavetemplateid, 0) = 0 OR x.leavetemplateid = leavetemplateid)
          AND sch_match(x.templatename, templatename)
          AND (coalesce(headid, 0) = 0 OR x.headid = headid)
          AND sch_match(x.headname, headname) AND sch_match(x.category, category)
          AND (showallfix OR x.templatefix = fix) AND (showallactive OR x.templateisactive = isactive)
          AND (detailshowallfix OR (x.u).fix = detailfix) AND (detailshowallactive OR (x.u).isactive = detailisactive)
          AND (coalesce(count, 0) = 0 OR (x.u).count = count)
          AND sch_match((x.u).description, detaildescription)
          AND sch_indates((x.u).attachdate, fromattachdate, toattachdate)
          AND (sch_nodate(fromdetachdate) AND sch_nodate(todetachdate)
               OR sch_indates((x.u).detachdate, fromdetachdate, todetachdate))
          AND (sch_nodate(applyedfrom) OR (x.u).applyedfrom::date >= applyedfrom::date)
          AND (sch_nodate(applyedto) OR (x.u).applyedto::date <= applyedto::date)
          AND (applied = notapplied OR (applied AND NOT sch_nodate((x.u).applyedfrom))
               OR (notapplied AND sch_nodate((x.u).applyedfrom)))
          AND (showleavetemplate = showsaltemplate OR (showleavetemplate AND x.leavetemplateid <> 0)
               OR (showsaltemplate AND x.prltemplateid <> 0))
          AND sch_match((x.u).tagfield1, tagfield1) AND sch_match((x.u).tagfield2, tagfield2)
          AND sch_match((x.u).tagfield3, tagfield3) AND sch_match((x.u).tagfield4, tagfield4)
          AND sch_match((x.u).tagfield5, tagfield5) AND sch_match((x.u).tagfield6, tagfield6)
          AND sch_match((x.u).tagfield7, tagfield7) AND sch_match((x.u).tagfield8, tagfield8)
          AND (coalesce(fromsequenceno, 0) = 0 OR (x.u).sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR (x.u).sequenceno <= tosequenceno)
          AND sch_prl_user_sees(userid, x.staffid)
        ORDER BY x.staffname, x.staffid, x.templatename, (x.u).sequenceno, x.headname) t));
END $$;

-- GetSpecialUsertemplateDetail: a staff member's lines still attached; TemplateType 'Salary' or 'Leave' the
-- lines of that kind of template, anything else the special lines (a head given to the staff member alone).
CREATE FUNCTION usp_sch_prl_usertemplatedetail_select_special(staffid bigint, templatetype text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Usertemplates', 'Usertemplate', (SELECT json_agg(t) FROM (
        SELECT x.usertemplatedetailid AS "UsertemplatedetailID", x.staffid AS "StaffID", x.staffname AS "Staffname",
               x.templatename AS "Templatename", x.headid AS "HeadID", x.headname AS "Headname",
               x.category AS "Category", (x.u).amount AS "Amount", (x.u).formulafield AS "Formulafield",
               (x.u).count AS "Count", (x.u).attachdate AS "Attachdate", (x.u).applyedfrom AS "ApplyedFrom",
               (x.u).applyedto AS "ApplyedTo", (x.u).description AS "Description"
        FROM sch_prl_usertemplate_lines() x
        WHERE (coalesce(staffid, 0) = 0 OR x.staffid = staffid)
          AND (x.u).isactive AND sch_nodate((x.u).detachdate)
          AND CASE lower(coalesce(templatetype, ''))
                WHEN 'salary' THEN x.prltemplateid <> 0
                WHEN 'leave' THEN x.leavetemplateid <> 0
                ELSE x.prltemplateid = 0 AND x.leavetemplateid = 0 END
          AND sch_prl_user_sees(userid, x.staffid)
        ORDER BY x.staffname, x.headname) t));
END $$;

-- Gettemplatedetail_CostCenter_Category: the staff with the cost centre and cost category of the salary
-- template lines they have now.
CREATE FUNCTION usp_sch_prl_templatedetail_costcenter_category_select(usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('List', 'Staff', (SELECT json_agg(t) FROM (
        SELECT u.staffid AS "StaffID", sch_prl_staffname(u.staffid) AS "Staffname",
               d.costcenter AS "CostCenter", d.costcategory AS "CostCategory",
               string_agg(DISTINCT h.headname, ', ') AS "Heads"
        FROM prl_usertemplatedetail u
        JOIN prl_templatedetail d ON d.prltemplatedetailid = u.prltemplatedetailid
             OR (u.prltemplatedetailid = 0 AND d.prltemplateid = u.prltemplateid AND d.headid = u.headid)
        JOIN prl_head h ON h.headid = u.headid
        WHERE u.isactive AND sch_nodate(u.detachdate)
          AND (coalesce(d.costcenter, '') <> '' OR coalesce(d.costcategory, '') <> '')
        GROUP BY u.staffid, d.costcenter, d.costcategory
        ORDER BY 2, d.costcenter, d.costcategory) t));
END $$;
