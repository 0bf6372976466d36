-- Rows as the XML text that the data layer reads from ExecuteScalar: <root><row Col="value" .../>...</root>, one
-- element per row with the columns as attributes (NULL columns left out, bits as 1/0, dates as yyyy-mm-ddThh:mi:ss).
-- Use: RETURN sch_xml('Receipttypes', 'Receipttype', (SELECT json_agg(t) FROM (SELECT ... ) t));
-- A row's columns as XML attributes (' Col="value"...'): NULL columns left out, bits as 1/0, text escaped.
CREATE FUNCTION sch_xml_attrs(r json) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(string_agg(' ' || c.key || '="' || CASE json_typeof(c.value)
               WHEN 'boolean' THEN CASE WHEN c.value::text = 'true' THEN '1' ELSE '0' END
               ELSE replace(replace(replace(replace(replace(c.value #>> '{}',
                    '&', '&amp;'), '<', '&lt;'), '>', '&gt;'), '"', '&quot;'), '''', '&apos;') END
           || '"', ''), '')
    FROM json_each(r) c WHERE json_typeof(c.value) <> 'null'
$$;

CREATE FUNCTION sch_xml(root text, rowname text, rows json) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT '<' || root || '>' || coalesce(string_agg('<' || rowname || sch_xml_attrs(r) || ' />', ''), '')
        || '</' || root || '>'
    FROM json_array_elements(coalesce(rows, '[]')) r
$$;

-- An element's opening tag with the object's members as attributes ('<ModuleInfo ModuleID="1" ...>'), and rows as
-- bare elements (sch_xml without its root): for XML that nests rows inside rows.
CREATE FUNCTION sch_xml_open(rowname text, obj json) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT left(x, -7) || '>' FROM (SELECT substr(sch_xml('r', rowname, json_build_array(obj)), 4) AS x) s
$$;

CREATE FUNCTION sch_xml_rows(rowname text, rows json) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT substr(x, 4, length(x) - 7) FROM (SELECT sch_xml('r', rowname, rows) AS x) s
$$;

-- "No filter" tests shared by the selects: an empty text filter, a date that means "no date" (the web methods
-- send 1900-01-01 for an empty one), and a date range whose ends apply unless they are "no date".
CREATE FUNCTION sch_match(value text, filter text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(filter, '') = '' OR coalesce(value, '') ILIKE '%' || filter || '%'
$$;

CREATE FUNCTION sch_nodate(value timestamp) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT value IS NULL OR value <= '1900-01-01'
$$;

CREATE FUNCTION sch_indates(value timestamp, fromdate timestamp, todate timestamp) RETURNS boolean
LANGUAGE sql IMMUTABLE AS $$
    SELECT (sch_nodate(fromdate) OR value::date >= fromdate::date) AND (sch_nodate(todate) OR value::date <= todate::date)
$$;
