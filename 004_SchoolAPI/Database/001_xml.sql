-- Rows as the XML text that the data layer reads from ExecuteScalar: <root><row Col="value" .../>...</root>, one
-- element per row with the columns as attributes (NULL columns left out, bits as 1/0, dates as yyyy-mm-ddThh:mi:ss).
-- Use: RETURN sch_xml('Receipttypes', 'Receipttype', (SELECT json_agg(t) FROM (SELECT ... ) t));
CREATE FUNCTION sch_xml(root text, rowname text, rows json) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT '<' || root || '>'
        || coalesce(string_agg('<' || rowname || coalesce((
               SELECT string_agg(' ' || c.key || '="' || CASE json_typeof(c.value)
                          WHEN 'boolean' THEN CASE WHEN c.value::text = 'true' THEN '1' ELSE '0' END
                          ELSE replace(replace(replace(replace(replace(c.value #>> '{}',
                               '&', '&amp;'), '<', '&lt;'), '>', '&gt;'), '"', '&quot;'), '''', '&apos;') END
                      || '"', '')
               FROM json_each(r) c WHERE json_typeof(c.value) <> 'null'), '') || ' />', ''), '')
        || '</' || root || '>'
    FROM json_array_elements(coalesce(rows, '[]')) r
$$;
