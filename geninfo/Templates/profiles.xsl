<?xml version="1.0" encoding="utf-8"?>
<!-- Shows the generated profiles list: each profile links to the profiles editor; a profile that is not active can be made active. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/profiles">
    <html>
      <body style="font-family: Tahoma, sans-serif; font-size: 9pt">
        <xsl:for-each select="category">
          <h3 id="{@id}"><xsl:value-of select="@name" /></h3>
          <table>
            <xsl:for-each select="profile">
              <tr>
                <td><a href="#LINK_ID_{name}"><xsl:value-of select="name" /></a></td>
                <td><xsl:value-of select="description" /></td>
                <td>
                  <xsl:choose>
                    <xsl:when test="active = '1'">Active</xsl:when>
                    <xsl:otherwise><a href="#LINK_ID_SET_ACTIVE_{name}">Make active</a></xsl:otherwise>
                  </xsl:choose>
                </td>
              </tr>
            </xsl:for-each>
          </table>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
