<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the catalogue's schema XML (Databases/Database/...) into PostgreSQL DDL, one statement
     a batch, batches split by "pgsql:go" comment lines as ScriptRunner.ExecuteBatch reads them. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:variable name="go" select="'&#10;--pgsql:go&#10;'"/>

  <xsl:template match="/">
    <xsl:for-each select="Databases/Database">
      <xsl:for-each select="Schemas/Schema">CREATE SCHEMA IF NOT EXISTS <xsl:value-of select="@Name"/>;<xsl:value-of select="$go"/></xsl:for-each>
      <xsl:for-each select="Types/Type">CREATE DOMAIN <xsl:value-of select="@Name"/> AS <xsl:call-template name="type"><xsl:with-param name="type" select="@BaseType"/></xsl:call-template><xsl:if test="@AllowNulls = '0'"> NOT NULL</xsl:if>;<xsl:value-of select="$go"/></xsl:for-each>
      <xsl:for-each select="Tables/Table[Columns/Column]">
        <xsl:variable name="table"><xsl:call-template name="table"/></xsl:variable>
        <xsl:if test="string(@Schema) != ''">CREATE SCHEMA IF NOT EXISTS <xsl:value-of select="@Schema"/>;<xsl:value-of select="$go"/></xsl:if>
        <xsl:text>CREATE TABLE </xsl:text><xsl:value-of select="$table"/><xsl:text> (&#10;</xsl:text>
        <xsl:for-each select="Columns/Column">
          <xsl:text>  </xsl:text><xsl:call-template name="column"/>
          <xsl:if test="position() != last() or ../../PrimaryKey/Column">,</xsl:if><xsl:text>&#10;</xsl:text>
        </xsl:for-each>
        <xsl:for-each select="PrimaryKey[Column]">  CONSTRAINT <xsl:value-of select="@Name"/> PRIMARY KEY (<xsl:call-template name="names"/>)&#10;</xsl:for-each>
        <xsl:text>);</xsl:text><xsl:value-of select="$go"/>
      </xsl:for-each>
      <xsl:for-each select="Tables/Table">
        <xsl:variable name="table"><xsl:call-template name="table"/></xsl:variable>
        <xsl:for-each select="AddColumns/Column | ConvertsToRefTable/ConvertToRefTable/Column">ALTER TABLE <xsl:value-of select="$table"/> ADD COLUMN <xsl:call-template name="column"/>;<xsl:value-of select="$go"/></xsl:for-each>
        <xsl:for-each select="AlterColumns/Column">ALTER TABLE <xsl:value-of select="$table"/> ALTER COLUMN <xsl:value-of select="@Name"/> TYPE <xsl:call-template name="columnType"/>;<xsl:value-of select="$go"/>ALTER TABLE <xsl:value-of select="$table"/> ALTER COLUMN <xsl:value-of select="@Name"/><xsl:choose><xsl:when test="@IsNullable = '0'"> SET NOT NULL</xsl:when><xsl:otherwise> DROP NOT NULL</xsl:otherwise></xsl:choose>;<xsl:value-of select="$go"/></xsl:for-each>
        <xsl:for-each select="DropForeignKeys/ForeignKey">ALTER TABLE <xsl:value-of select="$table"/> DROP CONSTRAINT IF EXISTS <xsl:value-of select="@Name"/>;<xsl:value-of select="$go"/></xsl:for-each>
        <xsl:for-each select="DropColumns/Column">ALTER TABLE <xsl:value-of select="$table"/> DROP COLUMN <xsl:value-of select="@Name"/>;<xsl:value-of select="$go"/></xsl:for-each>
      </xsl:for-each>
      <xsl:for-each select="Tables/Table">
        <xsl:variable name="table"><xsl:call-template name="table"/></xsl:variable>
        <xsl:for-each select="ForeignKeys/ForeignKey">ALTER TABLE <xsl:value-of select="$table"/> ADD CONSTRAINT <xsl:value-of select="@Name"/> FOREIGN KEY (<xsl:value-of select="@Column"/>) REFERENCES <xsl:if test="string(@TableSchema) != ''"><xsl:value-of select="@TableSchema"/>.</xsl:if><xsl:value-of select="@Table"/> (<xsl:value-of select="@TableColumn"/>)<xsl:if test="@CascadeDelete = '1'"> ON DELETE CASCADE</xsl:if><xsl:if test="@CascadeUpdate = '1'"> ON UPDATE CASCADE</xsl:if>;<xsl:value-of select="$go"/></xsl:for-each>
        <xsl:for-each select="Indexes/Index">CREATE <xsl:if test="@Unique = '1'">UNIQUE </xsl:if>INDEX <xsl:value-of select="@Name"/> ON <xsl:value-of select="$table"/> (<xsl:call-template name="names"/>);<xsl:value-of select="$go"/></xsl:for-each>
        <xsl:for-each select="UniqueConstraints/UniqueConstraint">ALTER TABLE <xsl:value-of select="$table"/> ADD CONSTRAINT <xsl:value-of select="@Name"/> UNIQUE (<xsl:call-template name="names"/>);<xsl:value-of select="$go"/></xsl:for-each>
        <xsl:for-each select="CheckConstraints/CheckConstraint">ALTER TABLE <xsl:value-of select="$table"/> ADD CONSTRAINT <xsl:value-of select="@Name"/> CHECK (<xsl:value-of select="*[1]"/>);<xsl:value-of select="$go"/></xsl:for-each>
      </xsl:for-each>
      <xsl:for-each select="Views/View">CREATE OR REPLACE VIEW <xsl:value-of select="@Name"/> AS <xsl:value-of select="*[1]"/>;<xsl:value-of select="$go"/></xsl:for-each>
      <xsl:for-each select="Functions/Function | StoredProcedures/StoredProcedure"><xsl:value-of select="*[1]"/><xsl:value-of select="$go"/></xsl:for-each>
    </xsl:for-each>
  </xsl:template>

  <xsl:template name="table">
    <xsl:if test="string(@Schema) != ''"><xsl:value-of select="@Schema"/>.</xsl:if><xsl:value-of select="@Name"/>
  </xsl:template>

  <xsl:template name="names">
    <xsl:for-each select="Column"><xsl:sort select="@SeqNumber" data-type="number"/><xsl:value-of select="@Name"/><xsl:if test="@Sorting = 'DESC'"> DESC</xsl:if><xsl:if test="position() != last()">, </xsl:if></xsl:for-each>
  </xsl:template>

  <xsl:template name="column">
    <xsl:value-of select="@Name"/><xsl:text> </xsl:text>
    <xsl:choose>
      <xsl:when test="@Identity = '1'"><xsl:call-template name="columnType"/> GENERATED BY DEFAULT AS IDENTITY</xsl:when>
      <xsl:otherwise><xsl:call-template name="columnType"/></xsl:otherwise>
    </xsl:choose>
    <xsl:choose>
      <xsl:when test="DefaultConstraint"> DEFAULT <xsl:call-template name="value"><xsl:with-param name="value" select="DefaultConstraint/*[1]"/></xsl:call-template></xsl:when>
      <xsl:when test="@DefaultValue and @IsNullable = '0'"> DEFAULT <xsl:call-template name="value"><xsl:with-param name="value" select="@DefaultValue"/></xsl:call-template></xsl:when>
    </xsl:choose>
    <xsl:if test="@IsNullable = '0'"> NOT NULL</xsl:if>
  </xsl:template>

  <xsl:template name="value">
    <xsl:param name="value"/>
    <xsl:choose>
      <xsl:when test="contains(' int bigint byte decimal float money ', concat(' ', @Type, ' '))"><xsl:value-of select="$value"/></xsl:when>
      <xsl:when test="@Type = 'bool' or @Type = 'boolean'"><xsl:value-of select="$value != '0' and $value != 'False' and $value != 'false'"/></xsl:when>
      <xsl:otherwise>'<xsl:value-of select="$value"/>'</xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template name="columnType">
    <xsl:call-template name="type"><xsl:with-param name="type" select="@Type"/></xsl:call-template>
  </xsl:template>

  <xsl:template name="type">
    <xsl:param name="type"/>
    <xsl:choose>
      <xsl:when test="$type = 'int'">integer</xsl:when>
      <xsl:when test="$type = 'byte'">smallint</xsl:when>
      <xsl:when test="$type = 'bool' or $type = 'boolean'">boolean</xsl:when>
      <xsl:when test="$type = 'decimal'">numeric<xsl:if test="@Precision">(<xsl:value-of select="@Precision"/><xsl:if test="@Scale">, <xsl:value-of select="@Scale"/></xsl:if>)</xsl:if></xsl:when>
      <xsl:when test="$type = 'float'">double precision</xsl:when>
      <xsl:when test="$type = 'money'">numeric(19, 4)</xsl:when>
      <xsl:when test="$type = 'varchar' or $type = 'string'">varchar<xsl:if test="@Length">(<xsl:value-of select="@Length"/>)</xsl:if></xsl:when>
      <xsl:when test="$type = 'char'">char<xsl:if test="@Length">(<xsl:value-of select="@Length"/>)</xsl:if></xsl:when>
      <xsl:when test="$type = 'text' or $type = 'variant'">text</xsl:when>
      <xsl:when test="$type = 'date'">date</xsl:when>
      <xsl:when test="$type = 'datetime'">timestamp</xsl:when>
      <xsl:when test="$type = 'binary'">bytea</xsl:when>
      <xsl:when test="$type = 'guid' or $type = 'GUID'">uuid</xsl:when>
      <xsl:otherwise><xsl:value-of select="$type"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
