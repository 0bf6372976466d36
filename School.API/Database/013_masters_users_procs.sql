-- Masters: users, roles and rights (SchoolService "Users, roles, rights, modules"), the application's module
-- menu and favourites, new-record intimations, and the role/user listings of DefaultRpt.
-- Conventions as in 011_masters_school_procs.sql. The rights trees are nested XML in the shape the client
-- sends back (RoleInfo > ModuleInfo > ModuleInfo.. > ActionInfo; UserInfo > ModuleInfo.. > ActionInfo).

-- Users ------------------------------------------------------------------------------------------------

-- The new key comes back in the output parameter @UserID.
CREATE FUNCTION usp_sch_user_insert(username text, password text, isactive boolean, createdby integer,
    OUT userid bigint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO users AS u (username, password, isactive, createdby)
    VALUES (username, password, isactive, createdby)
    RETURNING u.userid INTO userid;
END $$;

-- A password change must name the current password (OldPassword): a wrong one changes nothing and gives -1.
-- An empty Password keeps the current one.
CREATE FUNCTION usp_sch_user_update(userid bigint, username text, password text, oldpassword text,
    isactive boolean, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(oldpassword, '') <> ''
       AND NOT EXISTS (SELECT 1 FROM users u WHERE u.userid = userid AND u.password = oldpassword) THEN
        RETURN NEXT -1;
        RETURN;
    END IF;
    RETURN QUERY UPDATE users AS u SET username = username,
        password = CASE WHEN coalesce(password, '') = '' THEN u.password ELSE password END,
        isactive = isactive, modifydate = now()
    WHERE u.userid = userid RETURNING u.userid;
END $$;

CREATE FUNCTION usp_sch_user_delete(userid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM users AS u WHERE u.userid = userid RETURNING u.userid;
END $$;

-- SelectUser: with a Password it is the login check (Username and Password exactly); IsActive filters
-- unless Showall.
CREATE FUNCTION usp_sch_user_select(userid bigint, username text, password text, isactive boolean,
    showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Users', 'User', (SELECT json_agg(t) FROM (
        SELECT u.userid AS "UserID", u.username AS "Username", u.password AS "Password",
               u.isactive AS "IsActive", u.usertypeid AS "UserTypeID", u.fixed AS "Fixed",
               u.createdby AS "CreatedBy", u.createdate AS "CreateDate"
        FROM users u
        WHERE (coalesce(userid, 0) = 0 OR u.userid = userid)
          AND (coalesce(password, '') = '' OR (u.username = username AND u.password = password))
          AND (coalesce(password, '') <> '' OR coalesce(username, '') = '' OR u.username ILIKE '%' || username || '%')
          AND (showall OR u.isactive = isactive)
        ORDER BY u.username) t));
END $$;

-- The user list of DefaultRpt (SetUser).
CREATE FUNCTION usp_sch_user_rpt_select(userid bigint, username text, password text, isactive boolean,
    showall boolean)
RETURNS TABLE ("UserID" bigint, "Username" varchar, "IsActive" boolean, "UserTypeID" smallint,
    "Roles" text, "CreateDate" timestamp)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT u.userid, u.username, u.isactive, u.usertypeid,
           (SELECT string_agg(r.rolename, ', ' ORDER BY r.rolename)
            FROM roleuser ru JOIN role r ON r.roleid = ru.roleid WHERE ru.userid = u.userid),
           u.createdate
    FROM users u
    WHERE (coalesce(userid, 0) = 0 OR u.userid = userid)
      AND (coalesce(password, '') = '' OR (u.username = username AND u.password = password))
      AND (coalesce(password, '') <> '' OR coalesce(username, '') = '' OR u.username ILIKE '%' || username || '%')
      AND (showall OR u.isactive = isactive)
    ORDER BY u.username;
END $$;

-- Roles ------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_role_insert(active boolean, rolename text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO role AS r (active, rolename, createdby) VALUES (active, rolename, createdby)
    RETURNING r.roleid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_role_update(roleid bigint, active boolean, rolename text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE role AS r SET active = active, rolename = rolename, modifydate = now()
    WHERE r.roleid = roleid RETURNING r.roleid;
END $$;

CREATE FUNCTION usp_sch_role_delete(roleid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM role AS r WHERE r.roleid = roleid RETURNING r.roleid;
END $$;

-- SelectRole: Active filters unless Showall.
CREATE FUNCTION usp_sch_role_select(roleid integer, rolename text, active boolean, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Roles', 'Role', (SELECT json_agg(t) FROM (
        SELECT r.roleid AS "RoleID", r.rolename AS "Rolename", r.active AS "Active", r.fixed AS "Fixed",
               r.isstudent AS "IsStudent",
               (SELECT count(*) FROM roleuser ru WHERE ru.roleid = r.roleid) AS "Users"
        FROM role r
        WHERE (coalesce(roleid, 0) = 0 OR r.roleid = roleid)
          AND (coalesce(rolename, '') = '' OR r.rolename ILIKE '%' || rolename || '%')
          AND (showall OR r.active = active)
        ORDER BY r.rolename) t));
END $$;

-- The role list of DefaultRpt (SetRole), with the number of users in each role.
CREATE FUNCTION usp_sch_role_rpt_select(roleid integer, rolename text, active boolean, showall boolean)
RETURNS TABLE ("RoleID" integer, "Rolename" varchar, "Active" boolean, "Users" bigint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT r.roleid, r.rolename, r.active, (SELECT count(*) FROM roleuser ru WHERE ru.roleid = r.roleid)
    FROM role r
    WHERE (coalesce(roleid, 0) = 0 OR r.roleid = roleid)
      AND (coalesce(rolename, '') = '' OR r.rolename ILIKE '%' || rolename || '%')
      AND (showall OR r.active = active)
    ORDER BY r.rolename;
END $$;

-- Users in roles ---------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_roleuser_insert(roleid integer, userid bigint, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO roleuser AS ru (roleid, userid, createdby) VALUES (roleid, userid, createdby)
    RETURNING ru.roleuserid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_roleuser_delete(roleuserid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM roleuser AS ru WHERE ru.roleuserid = roleuserid RETURNING ru.roleuserid;
END $$;

-- SelectRoleUser: for one role, every user with Mapped telling whether the user is in it (Mapped: only
-- those); for all roles (RoleID 0), the users in each. Active / IsActive filter roles / users unless
-- Showallrole / Showalluser.
CREATE FUNCTION usp_sch_roleuser_select(roleuserid bigint, roleid integer, userid bigint, active boolean,
    showallrole boolean, isactive boolean, showalluser boolean, mapped boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Roleusers', 'UserInfo', (SELECT json_agg(t) FROM (
        SELECT ru.roleuserid AS "RoleuserID", r.roleid AS "RoleID", r.rolename AS "Rolename",
               r.active AS "Active", u.userid AS "UserID", u.username AS "Username", u.isactive AS "IsActive",
               u.usertypeid AS "UserTypeID", (ru.roleuserid IS NOT NULL) AS "Mapped"
        FROM role r
        CROSS JOIN users u
        LEFT JOIN roleuser ru ON ru.roleid = r.roleid AND ru.userid = u.userid
        WHERE (coalesce(roleid, 0) = 0 OR r.roleid = roleid)
          AND (coalesce(userid, 0) = 0 OR u.userid = userid)
          AND (coalesce(roleuserid, 0) = 0 OR ru.roleuserid = roleuserid)
          AND ((NOT mapped AND coalesce(roleid, 0) <> 0) OR ru.roleuserid IS NOT NULL)
          AND (showallrole OR r.active = active)
          AND (showalluser OR u.isactive = isactive)
        ORDER BY r.rolename, u.username) t));
END $$;

-- The role-user listing and the login details of DefaultRpt (SetRoleUser): one row per user in a role, with
-- the person the login belongs to where the students area records one (student.userid).
CREATE FUNCTION usp_sch_roleuser_rpt_select(roleuserid bigint, roleid integer, userid bigint, active boolean,
    showallrole boolean, isactive boolean, showalluser boolean, mapped boolean)
RETURNS TABLE ("RoleuserID" bigint, "RoleID" integer, "Rolename" varchar, "Active" boolean, "UserID" bigint,
    "Username" varchar, "Password" varchar, "IsActive " boolean, "RoleFixed " boolean, "UserFixed " boolean,
    "Firstname" varchar, "Lastname" varchar, "Fathername" varchar, "Mothername" varchar, "Boardname" varchar,
    "Classname" varchar, "Divisionname" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT ru.roleuserid, r.roleid, r.rolename, r.active, u.userid, u.username, u.password, u.isactive,
           r.fixed, u.fixed, p.firstname, p.lastname, p.fathername, p.mothername, p.boardname, p.classname,
           p.divisionname
    FROM roleuser ru
    JOIN role r ON r.roleid = ru.roleid
    JOIN users u ON u.userid = ru.userid
    LEFT JOIN LATERAL sch_masters_user_person(u.userid) p ON true
    WHERE (coalesce(roleuserid, 0) = 0 OR ru.roleuserid = roleuserid)
      AND (coalesce(roleid, 0) = 0 OR r.roleid = roleid)
      AND (coalesce(userid, 0) = 0 OR u.userid = userid)
      AND (showallrole OR r.active = active)
      AND (showalluser OR u.isactive = isactive)
    ORDER BY r.rolename, u.username;
END $$;

-- Modules, actions and rights --------------------------------------------------------------------------

-- The module tree under one parent as nested <ModuleInfo> elements. With a role (and role user) the actions
-- carry that role's rights: ActionInfo Access = the role's, Useraccess = the role user's own where set.
CREATE FUNCTION sch_module_tree(parent smallint, showall boolean, showactions boolean, roleid integer,
    roleuserid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    m record;
    result text := '';
BEGIN
    FOR m IN SELECT * FROM module x
             WHERE x.parentmoduleid = parent AND x.moduleid <> parent AND (showall OR x.includeinmodulelist)
             ORDER BY x.sequenceno, x.moduleid
    LOOP
        result := result || sch_xml_open('ModuleInfo', json_build_object(
            'ModuleID', m.moduleid, 'Modulename', m.modulename, 'ParentModuleID', m.parentmoduleid,
            'IncludeinList', m.includeinlist, 'IncludeinModulelist', m.includeinmodulelist,
            'IsApplication', m.isapplication, 'SwfPath', m.swfpath, 'IconURL', m.iconurl, 'Width', m.width,
            'Height', m.height, 'Pagetype', m.pagetype, 'SequenceNo', m.sequenceno, 'Tagfield', m.tagfield,
            'Tagfield1', m.tagfield1, 'Tagfield2', m.tagfield2, 'Allowcontinuouseread', m.allowcontinuouseread));
        IF showactions THEN
            result := result || sch_xml_rows('ActionInfo', (SELECT json_agg(t) FROM (
                SELECT a.actionid AS "ActionID", a.action AS "Action", rr.rolerightsid AS "RolerightsID",
                       coalesce(rr.access, false) AS "Access", urr.roleuserrightsid AS "RoleuserrightsID",
                       coalesce(urr.access, rr.access, false) AS "Useraccess"
                FROM action a
                LEFT JOIN rolerights rr ON rr.roleid = roleid AND rr.moduleid = m.moduleid AND rr.actionid = a.actionid
                LEFT JOIN roleuserrights urr ON urr.roleuserid = roleuserid AND urr.moduleid = m.moduleid
                                            AND urr.actionid = a.actionid
                ORDER BY a.actionid) t));
        END IF;
        result := result || sch_module_tree(m.moduleid, showall, showactions, roleid, roleuserid) || '</ModuleInfo>';
    END LOOP;
    RETURN result;
END $$;

-- SelectModuletree: the menu as a tree; ShowAllModules also lists modules left out of the module list,
-- ShowActions gives each module its actions. Both arrive as text ('true'/'1').
CREATE FUNCTION usp_sch_moduletree_select(showallmodules text, showactions text)
RETURNS text LANGUAGE plpgsql AS $$
BEGIN
    RETURN '<Modules>' || sch_module_tree(0::smallint, lower(coalesce(showallmodules, '')) IN ('true', '1'),
        lower(coalesce(showactions, '')) IN ('true', '1'), 0, 0) || '</Modules>';
END $$;

-- UpdateautoModule: the module rows are the application's own list; a module not yet listed is added.
CREATE FUNCTION usp_sch_auto_module_update(moduleid smallint, modulename text, parentmoduleid smallint,
    includeinlist boolean, includeinmodulelist boolean, isapplication boolean, swfpath text, iconurl text,
    width text, height text, pagetype text, sequenceno integer, tagfield text, tagfield1 text, tagfield2 text)
RETURNS smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO module AS m (moduleid, modulename, parentmoduleid, includeinlist, includeinmodulelist,
        isapplication, swfpath, iconurl, width, height, pagetype, sequenceno, tagfield, tagfield1, tagfield2)
    VALUES (moduleid, modulename, coalesce(parentmoduleid, 0), includeinlist, includeinmodulelist, isapplication,
        swfpath, iconurl, width, height, pagetype, coalesce(sequenceno, 0), tagfield, tagfield1, tagfield2)
    ON CONFLICT ON CONSTRAINT module_pkey DO UPDATE SET modulename = EXCLUDED.modulename,
        parentmoduleid = EXCLUDED.parentmoduleid, includeinlist = EXCLUDED.includeinlist,
        includeinmodulelist = EXCLUDED.includeinmodulelist, isapplication = EXCLUDED.isapplication,
        swfpath = EXCLUDED.swfpath, iconurl = EXCLUDED.iconurl, width = EXCLUDED.width, height = EXCLUDED.height,
        pagetype = EXCLUDED.pagetype, sequenceno = EXCLUDED.sequenceno, tagfield = EXCLUDED.tagfield,
        tagfield1 = EXCLUDED.tagfield1, tagfield2 = EXCLUDED.tagfield2;
    RETURN moduleid;
END $$;

-- SelectRolerightstree: each role (Active filters unless Showallrole) with the module tree and its rights.
CREATE FUNCTION usp_sch_rolemoduleactionrightstree_select(roleid integer, active boolean, showallrole boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN '<RoleIns>' || coalesce((
        SELECT string_agg(sch_xml_open('RoleInfo', json_build_object(
                   'RoleID', r.roleid, 'Rolename', r.rolename, 'Active', r.active))
               || sch_module_tree(0::smallint, true, true, r.roleid, 0) || '</RoleInfo>', '' ORDER BY r.rolename)
        FROM role r
        WHERE (coalesce(roleid, 0) = 0 OR r.roleid = roleid) AND (showallrole OR r.active = active)), '')
        || '</RoleIns>';
END $$;

-- SelectRoleUserrightstree: each user of the role (or the one role user asked for) with the module tree,
-- the role's rights and the user's own.
CREATE FUNCTION usp_sch_roleusermoduleactionrightstree_select(roleid integer, active boolean,
    showallrole boolean, roleuserid bigint, isactive boolean, showalluser boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN '<Roleusers>' || coalesce((
        SELECT string_agg(sch_xml_open('UserInfo', json_build_object(
                   'RoleuserID', ru.roleuserid, 'RoleID', r.roleid, 'Rolename', r.rolename, 'UserID', u.userid,
                   'Username', u.username, 'IsActive', u.isactive))
               || sch_module_tree(0::smallint, true, true, r.roleid, ru.roleuserid) || '</UserInfo>', ''
               ORDER BY r.rolename, u.username)
        FROM roleuser ru
        JOIN role r ON r.roleid = ru.roleid
        JOIN users u ON u.userid = ru.userid
        WHERE (coalesce(roleid, 0) = 0 OR r.roleid = roleid)
          AND (coalesce(roleuserid, 0) = 0 OR ru.roleuserid = roleuserid)
          AND (showallrole OR r.active = active)
          AND (showalluser OR u.isactive = isactive)), '')
        || '</Roleusers>';
END $$;

-- InsertRolerights: the right of a role to one action of one module, added (RolerightsID 0) or changed.
CREATE FUNCTION usp_sch_rolerights_insert(rolerightsid bigint, roleid integer, moduleid smallint,
    actionid smallint, access boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO rolerights AS rr (roleid, moduleid, actionid, access, createdby)
    VALUES (roleid, moduleid, actionid, access, createdby)
    ON CONFLICT ON CONSTRAINT rolerights_roleid_moduleid_actionid_key DO UPDATE SET access = EXCLUDED.access
    RETURNING rr.rolerightsid INTO newid;
    RETURN newid;
END $$;

-- InsertRoleUserrights: a role user's own right to one action, overriding the role's.
CREATE FUNCTION usp_sch_roleuserrights_insert(roleuserrightsid bigint, roleuserid bigint, rolerightsid bigint,
    moduleid smallint, actionid smallint, access boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO roleuserrights AS urr (roleuserid, rolerightsid, moduleid, actionid, access, createdby)
    VALUES (roleuserid, nullif(rolerightsid, 0), moduleid, actionid, access, createdby)
    ON CONFLICT ON CONSTRAINT roleuserrights_roleuserid_moduleid_actionid_key DO UPDATE SET access = EXCLUDED.access,
        rolerightsid = coalesce(EXCLUDED.rolerightsid, urr.rolerightsid)
    RETURNING urr.roleuserrightsid INTO newid;
    RETURN newid;
END $$;

-- Favourite modules of a role user -----------------------------------------------------------------------

CREATE FUNCTION usp_sch_usermodulefavourite_insert(roleuserid bigint, moduleid integer, sequenceno integer,
    remark text, modulename text, tagfield text, tagfield1 integer, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO usermodulefavourite AS f (roleuserid, moduleid, sequenceno, remark, modulename, tagfield,
        tagfield1, createdby)
    VALUES (roleuserid, moduleid, coalesce(sequenceno, 0), remark, modulename, tagfield, tagfield1, createdby)
    RETURNING f.usermodulefavouriteid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_usermodulefavourite_update(usermodulefavouriteid bigint, roleuserid bigint,
    moduleid integer, sequenceno integer, remark text, modulename text, tagfield text, tagfield1 integer,
    createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE usermodulefavourite AS f SET roleuserid = roleuserid, moduleid = moduleid,
        sequenceno = coalesce(sequenceno, 0), remark = remark, modulename = modulename, tagfield = tagfield,
        tagfield1 = tagfield1
    WHERE f.usermodulefavouriteid = usermodulefavouriteid RETURNING f.usermodulefavouriteid;
END $$;

CREATE FUNCTION usp_sch_usermodulefavourite_delete(usermodulefavouriteid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM usermodulefavourite AS f WHERE f.usermodulefavouriteid = usermodulefavouriteid
    RETURNING f.usermodulefavouriteid;
END $$;

-- New-record intimations -------------------------------------------------------------------------------

-- Getnewupdates: the new records (modulenewrecord) of the modules a role user may see that the user has not
-- read yet; Tree gives one row per module with the count instead.
CREATE FUNCTION usp_sch_getnewupdates_select(roleid integer, roleuserid bigint, moduleid integer,
    modulefornewrecordid integer, tree boolean, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE uid bigint;
BEGIN
    SELECT ru.userid INTO uid FROM roleuser ru WHERE ru.roleuserid = roleuserid;
    IF tree THEN
        RETURN sch_xml('XML', 'ModuleInfo', (SELECT json_agg(t) FROM (
            SELECT m.moduleid AS "ModuleID", m.modulename AS "Modulename", m.parentmoduleid AS "ParentModuleID",
                   count(*) AS "Newrecords"
            FROM modulenewrecord n
            JOIN module m ON m.moduleid = n.moduleid
            WHERE (coalesce(moduleid, 0) = 0 OR n.moduleid = moduleid)
              AND (coalesce(modulefornewrecordid, 0) = 0 OR n.modulenewrecordid = modulefornewrecordid)
              AND (n.roleid IS NULL OR coalesce(roleid, 0) = 0 OR n.roleid = roleid)
              AND NOT EXISTS (SELECT 1 FROM usernewrecord r WHERE r.modulenewrecordid = n.modulenewrecordid
                                                          AND r.userid = uid AND r.isread)
            GROUP BY m.moduleid, m.modulename, m.parentmoduleid
            ORDER BY m.moduleid) t));
    END IF;
    RETURN sch_xml('XML', 'DataIntimationInfo', (SELECT json_agg(t) FROM (
        SELECT n.modulenewrecordid AS "ModulenewrecordID", n.moduleid AS "ModuleID", m.modulename AS "Modulename",
               n.recordid AS "RecordID", n.description AS "Description", n.createdate AS "CreateDate",
               uid AS "UserID", false AS "IsRead"
        FROM modulenewrecord n
        JOIN module m ON m.moduleid = n.moduleid
        WHERE (coalesce(moduleid, 0) = 0 OR n.moduleid = moduleid)
          AND (coalesce(modulefornewrecordid, 0) = 0 OR n.modulenewrecordid = modulefornewrecordid)
          AND (n.roleid IS NULL OR coalesce(roleid, 0) = 0 OR n.roleid = roleid)
          AND NOT EXISTS (SELECT 1 FROM usernewrecord r WHERE r.modulenewrecordid = n.modulenewrecordid
                                                      AND r.userid = uid AND r.isread)
        ORDER BY n.createdate DESC) t));
END $$;

-- InsertReadRecord: marks a new record read (or unread) for a user; the row's key.
CREATE FUNCTION usp_sch_usernewrecord_insert(usernewrecordid bigint, modulenewrecordid bigint, userid bigint,
    isread boolean, createdby integer, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO usernewrecord AS r (modulenewrecordid, userid, isread, createdby, tag1, tag2, tag3, tag4, tag5)
    VALUES (modulenewrecordid, userid, isread, createdby, tag1, tag2, tag3, tag4, tag5)
    ON CONFLICT ON CONSTRAINT usernewrecord_modulenewrecordid_userid_key DO UPDATE SET isread = EXCLUDED.isread, modifydate = now()
    RETURNING r.usernewrecordid INTO newid;
    RETURN newid;
END $$;
