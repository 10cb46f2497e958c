<?xml version="1.0" encoding="utf-8"?>
<!-- Shows a page template: its title, texts and links; a link's action is the anchor the page handles. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/template">
    <html>
      <body style="font-family: Tahoma, sans-serif; font-size: 9pt">
        <h3><xsl:value-of select="@title" /></h3>
        <xsl:for-each select="*">
          <xsl:choose>
            <xsl:when test="name() = 'link'"><p><a href="#{@action}"><xsl:value-of select="." /></a></p></xsl:when>
            <xsl:otherwise><p><xsl:value-of select="." /></p></xsl:otherwise>
          </xsl:choose>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
