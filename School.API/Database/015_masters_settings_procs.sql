-- Masters: configuration, year set-up steps, database backup and restore, the backup job and the data sync
-- files. Conventions as in 011_masters_school_procs.sql.
-- Backup, restore and the sync files are done by the database server itself (pg_dump / pg_restore through
-- COPY ... PROGRAM, COPY ... TO a file): the paths are the server's, every value reaches the shell quoted.

-- Configuration ----------------------------------------------------------------------------------------

-- GetConfigInfo: <Config><Configs Key=".." Value=".."/></Config>. Active keeps the active settings and Fix
-- the fixed ones (false: no filter on it); Id, Value, Group and Tag2..Tag5 filter where given.
CREATE FUNCTION usp_sch_config_select(id integer, value text, "group" text, active boolean, fix boolean,
    tag2 text, tag3 text, tag4 text, tag5 text, userid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Config', 'Configs', (SELECT json_agg(t) FROM (
        SELECT c.key AS "Key", c.value AS "Value", c.id AS "Id", c."group" AS "Group",
               c.description AS "Description", c.active AS "Active", c.fix AS "Fix", c.tag2 AS "Tag2",
               c.tag3 AS "Tag3", c.tag4 AS "Tag4", c.tag5 AS "Tag5"
        FROM config c
        WHERE (coalesce(id, 0) = 0 OR c.id = id)
          AND (coalesce(value, '') = '' OR c.value = value)
          AND (coalesce("group", '') = '' OR c."group" = "group")
          AND (NOT active OR c.active)
          AND (NOT fix OR c.fix)
          AND (coalesce(tag2, '') = '' OR c.tag2 = tag2)
          AND (coalesce(tag3, '') = '' OR c.tag3 = tag3)
          AND (coalesce(tag4, '') = '' OR c.tag4 = tag4)
          AND (coalesce(tag5, '') = '' OR c.tag5 = tag5)
        ORDER BY c."group", c.id) t));
END $$;

-- Year set-up steps ------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_yeardatasetupsteps_select(id integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('xml', 'Yeardatasetupstep', (SELECT json_agg(t) FROM (
        SELECT s.id AS "ID", s.step AS "Step", s.sequenceno AS "SequenceNo", s.complete AS "complete",
               s.modifydate AS "ModifyDate"
        FROM yeardatasetupsteps s
        WHERE (coalesce(id, 0) = 0 OR s.id = id)
        ORDER BY s.sequenceno, s.id) t));
END $$;

-- Database backup and restore --------------------------------------------------------------------------

-- A value as one shell word.
CREATE FUNCTION sch_masters_shell_quote(value text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT '''' || replace(value, '''', '''\''''') || ''''
$$;

-- The server's own connection options for pg_dump / pg_restore.
CREATE FUNCTION sch_masters_pg_connection() RETURNS text LANGUAGE sql STABLE AS $$
    SELECT '-h ' || sch_masters_shell_quote(coalesce(host(inet_server_addr()), '127.0.0.1'))
        || ' -p ' || current_setting('port') || ' -U ' || sch_masters_shell_quote(current_user)
$$;

-- Backs up the database DbName into the folder FolderPath (DbName_yyyymmdd_hhmiss.bak); 1 when done.
CREATE FUNCTION sch_masters_backup(dbname text, folderpath text) RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    target text := rtrim(folderpath, '/') || '/' || dbname || '_' || to_char(now(), 'YYYYMMDD_HH24MISS') || '.bak';
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = dbname) THEN
        RAISE EXCEPTION '50001: Database % does not exist', dbname;
    END IF;
    EXECUTE format('COPY (SELECT 1) TO PROGRAM %L', 'pg_dump -Fc ' || sch_masters_pg_connection() || ' -d '
        || sch_masters_shell_quote(dbname) || ' -f ' || sch_masters_shell_quote(target) || ' >/dev/null');
    RETURN 1;
END $$;

CREATE FUNCTION usp_sch_dbbackup(dbname text, folderpath text)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    RETURN sch_masters_backup(dbname, folderpath);
END $$;

-- Restores the backup file into DbName (made if missing; its objects replaced). LogicalFileName and
-- PhysicalFileWithFullPath place SQL Server's data files and have no counterpart here.
CREATE FUNCTION usp_sch_dbrestore(dbname text, bckpfilewithfullpath text, logicalfilename text,
    physicalfilewithfullpath text)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = dbname) THEN
        EXECUTE format('COPY (SELECT 1) TO PROGRAM %L', 'createdb ' || sch_masters_pg_connection() || ' '
            || sch_masters_shell_quote(dbname));
    END IF;
    EXECUTE format('COPY (SELECT 1) TO PROGRAM %L', 'pg_restore --clean --if-exists --no-owner '
        || sch_masters_pg_connection() || ' -d ' || sch_masters_shell_quote(dbname) || ' ' || sch_masters_shell_quote(bckpfilewithfullpath)
        || ' >/dev/null');
    RETURN 1;
END $$;

-- ExecuteJob: the backup job, backing up this database into the folder the setting DbBackupFolder names.
CREATE FUNCTION usp_start_job()
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE folder text;
BEGIN
    SELECT c.value INTO folder FROM config c WHERE c.key = 'DbBackupFolder';
    IF coalesce(folder, '') = '' THEN
        RAISE EXCEPTION '50001: No backup folder is set (configuration DbBackupFolder)';
    END IF;
    RETURN sch_masters_backup(current_database(), folder);
END $$;

-- Data sync files --------------------------------------------------------------------------------------

-- Sync_User_OnsiteToExcel: writes the rows of the table DataType names to FileName (comma-separated, with
-- a header) and notes the file; Sync_DataTable_Update notes that the file was taken in again.
CREATE FUNCTION usp_sch_sync_user_onsitetoexcel(excelversion text, masterfilename text, filename text,
    logfilename text, datatype text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF to_regclass(quote_ident(lower(datatype))) IS NULL THEN
        RAISE EXCEPTION '50001: No data of type %', datatype;
    END IF;
    EXECUTE format('COPY (SELECT * FROM %I) TO %L WITH (FORMAT csv, HEADER)', lower(datatype), filename);
    INSERT INTO syncdata AS d (datatype, filename, masterfilename, excelversion, exportdate)
    VALUES (datatype, filename, masterfilename, excelversion, now())
    ON CONFLICT ON CONSTRAINT syncdata_pkey DO UPDATE SET filename = EXCLUDED.filename, masterfilename = EXCLUDED.masterfilename,
        excelversion = EXCLUDED.excelversion, exportdate = EXCLUDED.exportdate;
    RETURN 1;
END $$;

CREATE FUNCTION usp_sch_sync_datatable_update(excelversion text, filename text, logfilename text, datatype text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO syncdata AS d (datatype, filename, excelversion, syncdate)
    VALUES (datatype, filename, excelversion, now())
    ON CONFLICT ON CONSTRAINT syncdata_pkey DO UPDATE SET filename = EXCLUDED.filename, excelversion = EXCLUDED.excelversion,
        syncdate = EXCLUDED.syncdate;
    RETURN 1;
END $$;
