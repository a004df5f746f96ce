<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the change list that ToolAenderungsListe writes (AendStat_<MdtId>_<Year>.xml) into an HTML table:
     the OB header, the captions of Columns, one row per AenderungsListe element. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:template match="/AenderungsStatus">
    <html>
      <head><title>Änderungsliste <xsl:value-of select="OB/@Berater"/>/<xsl:value-of select="OB/@Mandant"/>/<xsl:value-of select="OB/@Jahr"/></title></head>
      <body>
        <h3>Änderungsliste</h3>
        <p>Berater: <xsl:value-of select="OB/@Berater"/>, Mandant: <xsl:value-of select="OB/@Mandant"/>, Jahr: <xsl:value-of select="OB/@Jahr"/></p>
        <table border="1" cellspacing="0" cellpadding="2">
          <tr><xsl:for-each select="Columns/Col"><th><xsl:value-of select="@Caption"/></th></xsl:for-each></tr>
          <xsl:for-each select="AenderungsListe">
            <tr>
              <td><xsl:value-of select="Bezeichnung"/></td>
              <td><xsl:value-of select="WertAlt"/></td>
              <td><xsl:value-of select="WertNeu"/></td>
              <td><xsl:value-of select="Festschreibenummer"/></td>
              <td><xsl:value-of select="VkzDat"/></td>
              <td><xsl:value-of select="Verarbeitungsordnung"/></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
