<?xml version="1.0" encoding="utf-8"?>
<!--
  dbdesc.xsl: the template shipped beside dbdesc.exe for -i. It renders the XML that dbdesc
  writes (root "dbdesc") as one HTML page. Child rows are found both nested under their parent
  element and by name keys, so the page does not depend on which relations the schema nests.
  Nodes that dbdesc marks with disable-output-escaping="yes" (highlighted SQL, descriptions
  holding HTML) are written as markup.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="no"/>

  <xsl:key name="field" match="Field" use="TABLE_NAME"/>
  <xsl:key name="pk" match="PrimaryKey" use="TABLE_NAME"/>
  <xsl:key name="fk" match="ForeignKey" use="TABLE_NAME"/>
  <xsl:key name="ix" match="IndexedField" use="TABLE_NAME"/>
  <xsl:key name="ref" match="ReferencingTable" use="TABLE_NAME"/>
  <xsl:key name="trigger" match="Trigger" use="TABLE_NAME"/>
  <xsl:key name="pkcol" match="PrimaryKey" use="concat(TABLE_NAME, '.', COLUMN_NAME)"/>
  <xsl:key name="fkcol" match="ForeignKey" use="concat(TABLE_NAME, '.', COLUMN_NAME)"/>
  <xsl:key name="viewfield" match="ViewField" use="VIEW_NAME"/>
  <xsl:key name="spparam" match="SP_PARAMETERS" use="OBJECT_NAME"/>
  <xsl:key name="udfparam" match="UDF_PARAMETERS" use="OBJECT_NAME"/>
  <xsl:key name="viewtrigger" match="VIEW_TRIGGERS" use="VIEW_NAME"/>
  <xsl:key name="xmlcomponent" match="XML_SCHEMA_COMPONENTS" use="XML_NAME"/>
  <xsl:key name="assemblymodule" match="ASSEMBLY_MODULE" use="ASSEMBLY_ID"/>

  <xsl:template match="/dbdesc">
    <xsl:variable name="db" select="Database[1]"/>
    <html>
      <head>
        <title><xsl:value-of select="$db/Name"/> - dbdesc</title>
        <style type="text/css">
          body { font: 13px Arial, sans-serif; margin: 1em 2em; }
          h1 { font-size: 20px; } h2 { font-size: 17px; border-bottom: 1px solid #999; margin-top: 2em; }
          h3 { font-size: 14px; margin: 1.5em 0 .3em; } h4 { font-size: 13px; margin: .8em 0 .2em; }
          table { border-collapse: collapse; margin: .3em 0; } th, td { border: 1px solid #ccc; padding: 2px 6px; text-align: left; vertical-align: top; }
          th { background: #eee; } .desc { color: #333; margin: .2em 0; } .key { font-weight: bold; color: #a50; }
          pre.sql { background: #f8f8f8; border: 1px solid #ddd; padding: 4px; font: 12px monospace; }
          .sqlkeyword { color: #00c; font-weight: bold; } .sqlcomment { color: #080; font-style: italic; } .sqlstring { color: #a11; }
        </style>
      </head>
      <body>
        <h1><xsl:value-of select="$db/Name"/></h1>
        <p>
          <xsl:if test="string($db/Server)">Server: <xsl:value-of select="$db/Server"/>. </xsl:if>
          <xsl:if test="string($db/Date)">Documented on <xsl:value-of select="$db/Date"/>.</xsl:if>
        </p>
        <xsl:if test="string($db/DESCRIPTION)"><p class="desc"><xsl:apply-templates select="$db/DESCRIPTION" mode="text"/></p></xsl:if>
        <ul>
          <xsl:if test="Table"><li><a href="#tables">Tables</a> (<xsl:value-of select="count(Table)"/>)</li></xsl:if>
          <xsl:if test="View"><li><a href="#views">Views</a> (<xsl:value-of select="count(View)"/>)</li></xsl:if>
          <xsl:if test="MVIEW"><li><a href="#mviews">Materialized views</a> (<xsl:value-of select="count(MVIEW)"/>)</li></xsl:if>
          <xsl:if test="SP"><li><a href="#procedures">Stored procedures</a> (<xsl:value-of select="count(SP)"/>)</li></xsl:if>
          <xsl:if test="PACKAGE"><li><a href="#packages">Packages</a> (<xsl:value-of select="count(PACKAGE)"/>)</li></xsl:if>
          <xsl:if test="UDF"><li><a href="#functions">Functions</a> (<xsl:value-of select="count(UDF)"/>)</li></xsl:if>
          <xsl:if test="SEQUENCE"><li><a href="#sequences">Sequences</a> (<xsl:value-of select="count(SEQUENCE)"/>)</li></xsl:if>
          <xsl:if test="XML_SCHEMA"><li><a href="#xmlschemas">XML schemas</a> (<xsl:value-of select="count(XML_SCHEMA)"/>)</li></xsl:if>
          <xsl:if test="ASSEMBLY"><li><a href="#assemblies">Assemblies</a> (<xsl:value-of select="count(ASSEMBLY)"/>)</li></xsl:if>
        </ul>
        <xsl:if test="string($db/TDMImageFile)">
          <h2>Table dependencies</h2>
          <img src="dbdesc_images/{$db/TDMImageFile}" alt="Table dependencies matrix"/>
        </xsl:if>
        <xsl:if test="Table">
          <h2 id="tables">Tables</h2>
          <xsl:apply-templates select="Table"/>
        </xsl:if>
        <xsl:if test="View">
          <h2 id="views">Views</h2>
          <xsl:apply-templates select="View"/>
        </xsl:if>
        <xsl:if test="MVIEW">
          <h2 id="mviews">Materialized views</h2>
          <xsl:apply-templates select="MVIEW"/>
        </xsl:if>
        <xsl:if test="SP">
          <h2 id="procedures">Stored procedures</h2>
          <xsl:apply-templates select="SP"/>
        </xsl:if>
        <xsl:if test="PACKAGE">
          <h2 id="packages">Packages</h2>
          <xsl:apply-templates select="PACKAGE"/>
        </xsl:if>
        <xsl:if test="UDF">
          <h2 id="functions">Functions</h2>
          <xsl:apply-templates select="UDF"/>
        </xsl:if>
        <xsl:if test="SEQUENCE">
          <h2 id="sequences">Sequences</h2>
          <xsl:apply-templates select="SEQUENCE"/>
        </xsl:if>
        <xsl:if test="XML_SCHEMA">
          <h2 id="xmlschemas">XML schemas</h2>
          <xsl:apply-templates select="XML_SCHEMA"/>
        </xsl:if>
        <xsl:if test="ASSEMBLY">
          <h2 id="assemblies">Assemblies</h2>
          <xsl:apply-templates select="ASSEMBLY"/>
        </xsl:if>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="Table">
    <h3 id="table.{TABLE_NAME}"><xsl:value-of select="TABLE_NAME"/></h3>
    <xsl:apply-templates select="TABLE_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:if test="string(ROW_SIZE)"><p>Row size: <xsl:value-of select="ROW_SIZE"/> bytes</p></xsl:if>
    <xsl:variable name="fields" select="Field | key('field', TABLE_NAME)"/>
    <xsl:if test="$fields">
      <table>
        <tr><th>Key</th><th>Field</th><th>Type</th><th>Null</th><th>Default</th><th>Description</th></tr>
        <xsl:for-each select="$fields">
          <xsl:variable name="col" select="concat(TABLE_NAME, '.', COLUMN_NAME)"/>
          <tr>
            <td class="key">
              <xsl:if test="PrimaryKey or key('pkcol', $col)">PK </xsl:if>
              <xsl:if test="ForeignKey or key('fkcol', $col)">FK</xsl:if>
            </td>
            <td><xsl:value-of select="COLUMN_NAME"/></td>
            <td>
              <xsl:value-of select="DATA_TYPE"/>
              <xsl:choose>
                <xsl:when test="CHARACTER_MAXIMUM_LENGTH > 0">(<xsl:value-of select="CHARACTER_MAXIMUM_LENGTH"/>)</xsl:when>
                <xsl:when test="CHARACTER_MAXIMUM_LENGTH = -1">(max)</xsl:when>
                <xsl:when test="PREC > 0">(<xsl:value-of select="PREC"/><xsl:if test="string(SCALE)">,<xsl:value-of select="SCALE"/></xsl:if>)</xsl:when>
              </xsl:choose>
            </td>
            <td><xsl:value-of select="IS_NULLABLE"/></td>
            <td><xsl:value-of select="COLUMN_DEFAULT"/></td>
            <td><xsl:apply-templates select="COLUMN_DESCRIPTION" mode="text"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
    <xsl:variable name="pk" select="Field/PrimaryKey | key('pk', TABLE_NAME)"/>
    <xsl:if test="$pk">
      <p>Primary key <b><xsl:value-of select="$pk/CONSTRAINT_NAME"/></b>: <xsl:for-each select="$pk"><xsl:if test="position() > 1">, </xsl:if><xsl:value-of select="COLUMN_NAME"/></xsl:for-each></p>
    </xsl:if>
    <xsl:variable name="fk" select="Field/ForeignKey | key('fk', TABLE_NAME)"/>
    <xsl:if test="$fk">
      <h4>Foreign keys</h4>
      <table>
        <tr><th>Name</th><th>Field</th><th>References</th><th>Constraint</th></tr>
        <xsl:for-each select="$fk">
          <tr>
            <td><xsl:value-of select="FK_NAME"/></td>
            <td><xsl:value-of select="COLUMN_NAME"/></td>
            <td><a href="#table.{REFERENCE_TABLE}"><xsl:value-of select="REFERENCE_TABLE"/></a></td>
            <td><xsl:value-of select="REFERENCE"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
    <xsl:variable name="ref" select="Field/ReferencingTable | key('ref', TABLE_NAME)"/>
    <xsl:if test="$ref">
      <h4>Referenced by</h4>
      <table>
        <tr><th>Table</th><th>Foreign key</th><th>Key</th></tr>
        <xsl:for-each select="$ref">
          <tr>
            <td><a href="#table.{REFERENCING_TABLE}"><xsl:value-of select="REFERENCING_TABLE"/></a></td>
            <td><xsl:value-of select="FK_NAME"/></td>
            <td><xsl:value-of select="PK_NAME"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
    <xsl:variable name="ix" select="Field/IndexedField | key('ix', TABLE_NAME)"/>
    <xsl:if test="$ix">
      <h4>Indexes</h4>
      <table>
        <tr><th>Index</th><th>Field</th><th>Order</th><th>Unique</th><th>Type</th></tr>
        <xsl:for-each select="$ix">
          <tr>
            <td><xsl:value-of select="IX_NAME"/></td>
            <td><xsl:value-of select="COLUMN_NAME"/></td>
            <td><xsl:value-of select="SORT_DIRECTION"/></td>
            <td><xsl:value-of select="IS_UNIQUE"/></td>
            <td><xsl:value-of select="INDEX_TYPE"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
    <xsl:apply-templates select="Trigger | key('trigger', TABLE_NAME)" mode="trigger"/>
    <xsl:apply-templates select="TABLE_DEFINITION" mode="sql"/>
  </xsl:template>

  <!-- A table's or a view's trigger. -->
  <xsl:template match="*" mode="trigger">
    <h4>Trigger <xsl:value-of select="TRIGGER_NAME"/>
      <xsl:if test="string(TRIGGER_TYPE)"> (<xsl:value-of select="TRIGGER_TYPE"/>)</xsl:if></h4>
    <xsl:apply-templates select="TRIGGER_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:apply-templates select="TRIGGER_DEFINITION" mode="sql"/>
  </xsl:template>

  <xsl:template match="View">
    <h3 id="view.{VIEW_NAME}"><xsl:value-of select="VIEW_NAME"/></h3>
    <xsl:apply-templates select="VIEW_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:variable name="fields" select="ViewField | key('viewfield', VIEW_NAME)"/>
    <xsl:if test="$fields">
      <table>
        <tr><th>Field</th><th>Type</th><th>Description</th></tr>
        <xsl:for-each select="$fields">
          <tr>
            <td><xsl:value-of select="COLUMN_NAME"/></td>
            <td><xsl:value-of select="DATA_TYPE"/></td>
            <td><xsl:apply-templates select="COLUMN_DESCRIPTION" mode="text"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
    <xsl:apply-templates select="VIEW_DEFINITION" mode="sql"/>
    <xsl:apply-templates select="VIEW_TRIGGERS | key('viewtrigger', VIEW_NAME)" mode="trigger"/>
  </xsl:template>

  <xsl:template match="MVIEW">
    <h3 id="mview.{VIEW_NAME}"><xsl:value-of select="VIEW_NAME"/></h3>
    <xsl:apply-templates select="VIEW_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:apply-templates select="VIEW_DEFINITION" mode="sql"/>
  </xsl:template>

  <xsl:template match="PACKAGE">
    <h3 id="package.{PACKAGE_NAME}"><xsl:value-of select="PACKAGE_NAME"/></h3>
    <xsl:apply-templates select="PACKAGE_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:if test="string(PACKAGE_SPECIFICATION)"><h4>Specification</h4></xsl:if>
    <xsl:apply-templates select="PACKAGE_SPECIFICATION" mode="sql"/>
    <xsl:if test="string(PACKAGE_DEFINITION)"><h4>Body</h4></xsl:if>
    <xsl:apply-templates select="PACKAGE_DEFINITION" mode="sql"/>
  </xsl:template>

  <xsl:template match="SEQUENCE">
    <h3 id="sequence.{SEQUENCE_NAME}"><xsl:value-of select="SEQUENCE_NAME"/></h3>
    <xsl:apply-templates select="SEQUENCE_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:apply-templates select="SEQUENCE_DEFINITION" mode="sql"/>
  </xsl:template>

  <xsl:template match="XML_SCHEMA">
    <h3 id="xmlschema.{XML_NAME}"><xsl:value-of select="XML_NAME"/></h3>
    <xsl:apply-templates select="XML_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:variable name="components" select="XML_SCHEMA_COMPONENTS | key('xmlcomponent', XML_NAME)"/>
    <xsl:if test="$components">
      <table>
        <tr><th>Component</th><th>Type</th><th>Base</th></tr>
        <xsl:for-each select="$components">
          <tr><td><xsl:value-of select="COMPONENT_NAME"/></td><td><xsl:value-of select="COMPONENT_TYPE"/></td><td><xsl:value-of select="BASE"/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>

  <xsl:template match="ASSEMBLY">
    <h3 id="assembly.{ASSEMBLY_NAME}"><xsl:value-of select="ASSEMBLY_NAME"/></h3>
    <xsl:apply-templates select="ASSEMBLY_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:variable name="modules" select="ASSEMBLY_MODULE | key('assemblymodule', ASSEMBLY_ID)"/>
    <xsl:if test="$modules">
      <table>
        <tr><th>Class</th><th>Method</th><th>Execute as</th></tr>
        <xsl:for-each select="$modules">
          <tr><td><xsl:value-of select="CLASS"/></td><td><xsl:value-of select="METHOD"/></td><td><xsl:value-of select="EXECUTE_AS"/></td></tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>

  <xsl:template match="SP">
    <h3 id="sp.{SP_NAME}"><xsl:value-of select="SP_NAME"/></h3>
    <xsl:apply-templates select="SP_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:call-template name="parameters">
      <xsl:with-param name="params" select="SP_PARAMETERS | key('spparam', SP_NAME)"/>
    </xsl:call-template>
    <xsl:apply-templates select="SP_DEFINITION" mode="sql"/>
  </xsl:template>

  <xsl:template match="UDF">
    <h3 id="udf.{UDF_NAME}"><xsl:value-of select="UDF_NAME"/></h3>
    <xsl:apply-templates select="UDF_DESCRIPTION[string(.)]" mode="desc"/>
    <xsl:call-template name="parameters">
      <xsl:with-param name="params" select="UDF_PARAMETERS | key('udfparam', UDF_NAME)"/>
    </xsl:call-template>
    <xsl:apply-templates select="UDF_DEFINITION" mode="sql"/>
  </xsl:template>

  <xsl:template name="parameters">
    <xsl:param name="params"/>
    <xsl:if test="$params">
      <table>
        <tr><th>Parameter</th><th>Type</th><th>Mode</th><th>Description</th></tr>
        <xsl:for-each select="$params">
          <tr>
            <td><xsl:value-of select="PARAMETER_NAME"/></td>
            <td><xsl:value-of select="DATA_TYPE"/><xsl:if test="string(LENGTH)">(<xsl:value-of select="LENGTH"/>)</xsl:if></td>
            <td><xsl:value-of select="PARAMETER_MODE"/></td>
            <td><xsl:apply-templates select="PARAM_DESCRIPTION" mode="text"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>

  <xsl:template match="*" mode="desc">
    <p class="desc"><xsl:apply-templates select="." mode="text"/></p>
  </xsl:template>

  <xsl:template match="*" mode="sql">
    <xsl:if test="string(.)"><pre class="sql"><xsl:apply-templates select="." mode="text"/></pre></xsl:if>
  </xsl:template>

  <!-- Marked nodes hold markup: element children are copied, plain text is written unescaped. -->
  <xsl:template match="*" mode="text">
    <xsl:choose>
      <xsl:when test="@disable-output-escaping = 'yes' and *"><xsl:apply-templates mode="markup"/></xsl:when>
      <xsl:when test="@disable-output-escaping = 'yes'"><xsl:value-of select="." disable-output-escaping="yes"/></xsl:when>
      <xsl:otherwise><xsl:value-of select="."/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- Copies markup without the namespace declarations in scope in the dbdesc XML. -->
  <xsl:template match="*" mode="markup">
    <xsl:element name="{local-name()}">
      <xsl:copy-of select="@*"/>
      <xsl:apply-templates mode="markup"/>
    </xsl:element>
  </xsl:template>
</xsl:stylesheet>
